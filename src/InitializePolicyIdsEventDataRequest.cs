/*
 * Defines the cmdlet Initialize-PolicyIdsEventDataRequest, which builds a
 * PolicyIdsEventDataRequest whose only settable property is its filter list. As with the other
 * initializer cmdlets, a setter-raised flag controls whether Filters is copied. The object is
 * validated and either emitted or reported as errors followed by a thrown ArgumentException.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using OpenApi = EvteTo.Binding.OpenApi;
    using Model = EvteTo.Bindings.Nsx.Policy.Model;

    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability",
    "CA1506:Avoid excessive class coupling",
    Justification="This class needs references to all the other classes in the system.")]
    [Cmdlet(VerbsData.Initialize, "PolicyIdsEventDataRequest")]
    [OutputType(typeof(Model.PolicyIdsEventDataRequest))]
    public class InitializePolicyIdsEventDataRequest : PSCmdlet
    {
		/// <summary>
		/// The flag records whether -Filters was bound at all, so an omitted parameter leaves the
		/// model's own Filters untouched, while an explicitly bound null is still copied.
		/// </summary>
		private List<Model.FilterRequest> _Filters;
        private bool _FiltersSpecified;

        [Parameter(Mandatory = false)]
        public List<Model.FilterRequest> Filters
        {
            get
            {
                return _Filters;
            }
            set
            {
                _Filters = value;
                _FiltersSpecified = true;
            }
        }

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PolicyIdsEventDataRequest");

            var created = new Model.PolicyIdsEventDataRequest();
            // Copied only when bound; otherwise the model keeps its constructor value.
            if (_FiltersSpecified)
            {
                created.Filters = Filters;
            }

            var validationResult = created.Validate();
            // A null or empty validation result means success. Otherwise every message is written
            // as a separate InvalidArgument error.
            if (validationResult != null && validationResult.Any()) 
            {
                foreach (var item in validationResult) 
                {
                    WriteError(new ErrorRecord(
                                     new System.ArgumentException(item.ErrorMessage),
                                    string.Empty,
                                    ErrorCategory.InvalidArgument,
                                    item));
                }

                // Ends the call after reporting, so WriteObject below is skipped for an invalid
                // object.
                throw new System.ArgumentException();
            }

            WriteObject(created);
        }
    }
}
