/*
 * Defines the cmdlet Initialize-PolicyInsertParameters, which builds a PolicyInsertParameters
 * object from an optional anchor path and an optional operation. Setter flags decide which of the
 * two values are copied onto the new model. The result is validated and either written out or
 * reported as errors followed by a thrown ArgumentException.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Linq;
    using System.Management.Automation;
    using OpenApi = EvteTo.Binding.OpenApi;
    using Model = EvteTo.Bindings.Nsx.Policy.Model;

    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability",
    "CA1506:Avoid excessive class coupling",
    Justification="This class needs references to all the other classes in the system.")]
    [Cmdlet(VerbsData.Initialize, "PolicyInsertParameters")]
    [OutputType(typeof(Model.PolicyInsertParameters))]
    public class InitializePolicyInsertParameters : PSCmdlet
    {
		/// <summary>
		/// The path is stored as given. The flag lets an explicitly bound null or empty string
		/// still be copied.
		/// </summary>
		private String _AnchorPath;
        private bool _AnchorPathSpecified;

        [Parameter(Mandatory = false)]
        public String AnchorPath
        {
            get
            {
                return _AnchorPath;
            }
            set
            {
                _AnchorPath = value;
                _AnchorPathSpecified = true;
            }
        }

		/// <summary>
		/// An enum field reads as its zero value until it is set, so the flag is what tells a
		/// deliberately chosen value apart from an omitted parameter.
		/// </summary>
		private Model.PolicyInsertParameters.OperationEnum _Operation;
        private bool _OperationSpecified;

        [Parameter(Mandatory = false)]
        public Model.PolicyInsertParameters.OperationEnum Operation
        {
            get
            {
                return _Operation;
            }
            set
            {
                _Operation = value;
                _OperationSpecified = true;
            }
        }

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PolicyInsertParameters");

            var created = new Model.PolicyInsertParameters();
            // Operation and AnchorPath are copied independently, and neither depends on the other
            // being present here. Any rule linking them is left to Validate.
            if (_OperationSpecified)
            {
                created.Operation = Operation;
            }
            if (_AnchorPathSpecified)
            {
                created.AnchorPath = AnchorPath;
            }

            // A null or empty result passes. Each item otherwise becomes its own InvalidArgument
            // error.
            var validationResult = created.Validate();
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

                // Stops after reporting, so an invalid object never reaches WriteObject.
                throw new System.ArgumentException();
            }

            WriteObject(created);
        }
    }
}
