using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>PolicyRealizedResource, named by the Initialize cmdlets.</summary>
    public class PolicyRealizedResource : Resource
    {
        public enum StateEnum
        {
        }
    }
}
