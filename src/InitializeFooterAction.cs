using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy.Model;
using InitializeFooterActionTypes = EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {

    using System.Collections.Generic;
    using System.Collections;
    using System.Linq;
    using System;

    /// <summary>
    /// Utilitity Cmdlet for Create a type instance of <see cref="EvteTo.Bindings.Nsx.Policy.Model.FooterAction"/>.
    /// </summary>
    /// <example>
    /// <code>
    /// $initializedFooterAction = Initialize-FooterAction`<br />
    /// &#160;&#160;&#160;&#160;-DockToContainerFooter $valueDockToContainerFooter`<br />
    /// &#160;&#160;&#160;&#160;-Label $valueLabel#required#`<br />
    /// &#160;&#160;&#160;&#160;-Url $valueUrl#`<br />
    /// </code>
    /// </example>
    [Cmdlet(VerbsData.Initialize, "FooterAction", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.FooterAction))]
    public class InitializeFooterAction : PSCmdlet {

        /// <summary>
        /// backing field for property <see cref="DockToContainerFooter"/>
        /// </summary>
        private bool _DockToContainerFooter;

        /// <summary>
        /// flag indicating if property <see cref="DockToContainerFooter" /> is specified
        /// </summary>
        private bool _DockToContainerFooterSpecified;

        /// <summary>
        /// [OPTIONAL] Property originates from Swagger spec and is mapped to underlying type <see cref="System.Nullable`1[System.Boolean]"/>
        /// </summary>
        [Parameter(Mandatory = false)]
        public bool DockToContainerFooter {
            // For a bool, false is also the default, so only the flag tells an explicit false
            // apart from an omitted switch.
            get { return _DockToContainerFooter; }
            // Any assignment, including false, marks the value as specified and causes it to be
            // copied into the model.
            set { _DockToContainerFooter = value; _DockToContainerFooterSpecified = true; }
        }

        /// <summary>
        /// backing field for property <see cref="Label"/>
        /// </summary>
        private InitializeFooterActionTypes.Label _Label;

        /// <summary>
        /// flag indicating if property <see cref="Label" /> is specified
        /// </summary>
        private bool _LabelSpecified;

        /// <summary>
        /// [REQUIRED] Property originates from Swagger spec and is mapped to underlying type <see cref="EvteTo.Bindings.Nsx.Policy.Model.Label"/>
        /// </summary>
        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.Label Label {
            // Label is mandatory, so PowerShell binding fails before ProcessRecord if it is
            // missing. The flag is normally set by then.
            get { return _Label; }
            // Keeps the reference that was passed in, so later changes to that Label object show
            // up in the output object.
            set { _Label = value; _LabelSpecified = true; }
        }

        /// <summary>
        /// backing field for property <see cref="Url"/>
        /// </summary>
        private string _Url;

        /// <summary>
        /// flag indicating if property <see cref="Url" /> is specified
        /// </summary>
        private bool _UrlSpecified;

        /// <summary>
        /// [OPTIONAL] Property originates from Swagger spec and is mapped to underlying type <see cref="System.String"/>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Url {
            get { return _Url; }
            set { _Url = value; _UrlSpecified = true; }
        }

        /// <summary>
        /// Processes records from the input pipeline.
        /// This is where the Cmdlet will provide default values for required
        /// properties which are  neither  specified  as  Cmdlet  parameters  nor
        /// passed in via the pipeline.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.FooterAction");
            var initializedFooterAction = new EvteTo.Bindings.Nsx.Policy.Model.FooterAction();

            // The assignment order differs from the declaration order. Each copy is independent,
            // so reordering these blocks changes nothing.
            if (_UrlSpecified) {
                initializedFooterAction.Url = Url;
            }
            // Without the flag check, an omitted switch would write false over the model default
            // instead of leaving it unset.
            if (_DockToContainerFooterSpecified) {
                initializedFooterAction.DockToContainerFooter = DockToContainerFooter;
            }
            if (_LabelSpecified) {
                initializedFooterAction.Label = Label;
            }
            // A null or empty result counts as valid, and the object is then emitted unchanged.
            IEnumerable<IValidationResult> validationResults = initializedFooterAction.Validate();
            if ((validationResults != null) && validationResults.Any()) {
                foreach (var validationResult in validationResults) {
                    // One ErrorRecord is written per result, so a single call can report several
                    // invalid fields.
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidData, validationResult));
                }
                // A bare ArgumentException ends the record. The details are only in the errors
                // written just above it.
                throw new ArgumentException();
            }

            // Reached only when validation returned nothing, so every emitted FooterAction has
            // passed Validate.
            WriteObject(initializedFooterAction);
        }
    }
}
