// Stand-in for the runtime library's validation result: what a model object's Validate() reports.
namespace EvteTo.Binding.OpenApi.Model.Validation
{
    public interface IValidationResult
    {
        string ErrorMessage { get; }
    }
}
