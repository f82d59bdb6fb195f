// Stand-in for the runtime library's validation result: one problem found on a model object.
namespace EvteTo.Binding.OpenApi.Model.Validation
{
    public class ValidationResult : IValidationResult
    {
        public ValidationResult(string errorMessage)
        {
            ErrorMessage = errorMessage;
        }

        public string ErrorMessage { get; }

        public override string ToString()
        {
            return ErrorMessage;
        }
    }
}
