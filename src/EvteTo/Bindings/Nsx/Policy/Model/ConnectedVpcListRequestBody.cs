/*
 * Request body holding two lists of paths and two single VPC strings; all four may stay null,
 * since Validate inspects none of them and returns a new empty list.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ConnectedVpcListRequestBody, as Initialize-ConnectedVpcListRequestBody builds it.</summary>
    public class ConnectedVpcListRequestBody
    {
        public List<string> VpcPaths { get; set; }

        public List<string> ConnectivityPolicyPaths { get; set; }

        public string ConnectedToVpc { get; set; }

        public string DisconnectedFromVpc { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
