/*
 * Builds one SelectableResourceReference model object from the cmdlet's parameters and writes it
 * to the pipeline. Each parameter setter stores its value and raises a matching Specified flag.
 * ProcessRecord copies only the flagged values onto a freshly constructed model, so any parameter
 * the caller omitted keeps the model's own initial value. The model's Validate results then decide
 * the outcome: any result ends the call with error records and an exception, and an empty result
 * emits the object.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Bindings.Nsx.Policy.Model;
    using EvteTo.Binding.OpenApi.Model.Validation;

    /// <summary>Represents a reference to an NSX resource.</summary>
    [CmdletAttribute(
        VerbsData.Initialize, 
        "SelectableResourceReference"
    )]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.SelectableResourceReference))]
    public class InitializeSelectableResourceReference : PSCmdlet {

        /// <summary>
        /// Each backing field is paired with a Specified flag that only its property setter raises,
        /// so the flag shows whether the caller bound that parameter at all.
        /// </summary>
        private string _TargetType;
        private bool _TargetTypeSpecified;
        /// <summary>
        /// Selected is a bool, so its default false cannot tell an omitted parameter from an
        /// explicit $false; _SelectedSpecified carries that difference into ProcessRecord.
        /// </summary>
        private bool _Selected;
        private bool _SelectedSpecified;
        private string _TargetId;
        private bool _TargetIdSpecified;

        /// <summary>Identifier of the resource type on which an action needs to be
         /// performed</summary>
        [Parameter(
            Mandatory = false)
        ]
        public string TargetType {
            get
            {
                return this._TargetType;
            }
            set
            {
                this._TargetType = value;
                // The flag is raised even when the value is null, so an explicit -TargetType $null
                // is still copied onto the model.
                this._TargetTypeSpecified = true;
            }
        }

        /// <summary>Whether a resource has been selected.</summary>
        [Parameter(
            Mandatory = true)
        ]
        public bool Selected {
            get
            {
                return this._Selected;
            }
            set
            {
                this._Selected = value;
                this._SelectedSpecified = true;
            }
        }

        /// <summary>Identifier of the resource on which any action needs to be
         /// performed</summary>
        [Parameter(
            Mandatory = false)
        ]
        public string TargetId {
            get
            {
                return this._TargetId;
            }
            set
            {
                this._TargetId = value;
                this._TargetIdSpecified = true;
            }
        }

        /// <summary>
        /// Runs after parameter binding, so the Specified flags already reflect exactly which
        /// setters PowerShell called.
        /// </summary>
        protected override void ProcessRecord() {

            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.SelectableResourceReference");
            EvteTo.Bindings.Nsx.Policy.Model.SelectableResourceReference resSelectableResourceReference = new EvteTo.Bindings.Nsx.Policy.Model.SelectableResourceReference();

            // Only flagged values are copied, which leaves omitted properties at whatever the
            // model constructor gives them.
            if (this._TargetTypeSpecified)  {
                resSelectableResourceReference.TargetType = this.TargetType;
            }
            if (this._TargetIdSpecified)  {
                resSelectableResourceReference.TargetId = this.TargetId;
            }
            if (this._SelectedSpecified)  {
                resSelectableResourceReference.Selected = this.Selected;
            }


            // Validation comes after every copy so it checks the finished object, including the
            // mandatory Selected value.
            var results = resSelectableResourceReference.Validate();
            // A null or empty result counts as valid; otherwise every result becomes an
            // InvalidArgument error record with the result as its target, and the throw ends the
            // call before WriteObject.
            if ((results != null) && results.Any())  {
                foreach (var result in results)  {
                    this.WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                throw new ArgumentException();
            }
            WriteObject(resSelectableResourceReference);
        }
    }
}
