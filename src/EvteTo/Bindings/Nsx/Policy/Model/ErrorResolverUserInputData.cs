/*
 * Names one user-supplied property with its value and data type, where the type comes from an enum
 * whose single member is STRING, and Validate requires the name and the type.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ErrorResolverUserInputData, as Initialize-ErrorResolverUserInputData builds it.</summary>
    public class ErrorResolverUserInputData
    {
        public enum DataTypeEnum
        {
            STRING
        }

        public string PropertyName { get; set; }

        /// <summary>
        /// Nullable so that an unset type is told apart from STRING, the enum's only member and its
        /// zero value.
        /// </summary>
        public ErrorResolverUserInputData.DataTypeEnum? DataType { get; set; }

        public string PropertyValue { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // PropertyValue is not checked, so it may be null. An unset name and type give two
            // results, the name first.
            if (PropertyName == null)
            {
                results.Add(new ValidationResult("Property 'PropertyName' is required for ErrorResolverUserInputData."));
            }
            if (DataType == null)
            {
                results.Add(new ValidationResult("Property 'DataType' is required for ErrorResolverUserInputData."));
            }
            return results;
        }
    }
}
