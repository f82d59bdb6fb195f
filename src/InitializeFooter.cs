using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy.Model;
using InitializeFooterTypes = EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {

    using System.Collections.Generic;
    using System.Collections;
    using System.Linq;
    using System;

    /// <summary>
    /// Utilitity Cmdlet for Create a type instance of <see cref="EvteTo.Bindings.Nsx.Policy.Model.Footer"/>.
    /// </summary>
    /// <remarks>
    /// <para>
    /// Details: A Footer  is a small slider that is always there at the  bottom of the content container.
    /// </para>
    /// </remarks>
    /// <example>
    /// <code>
    /// $initializedFooter = Initialize-Footer`<br />
    /// &#160;&#160;&#160;&#160;-Condition $valueCondition#'required'#`<br />
    /// &#160;&#160;&#160;&#160;-Actions $valueActions#`<br />
    /// </code>
    /// </example>
    [Cmdlet(VerbsData.Initialize, "Footer", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.Footer))]
    public class InitializeFooter : PSCmdlet {

        /// <summary>
        /// backing field for property <see cref="Condition"/>
        /// </summary>
        private string _Condition;

        /// <summary>
        /// flag indicating if property <see cref="Condition" /> is specified
        /// </summary>
        private bool _ConditionSpecified;

        /// <summary>
        /// [OPTIONAL] Property originates from Swagger spec and is mapped to underlying type <see cref="System.String"/>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Condition {
            // Reading the value never touches the flag, so only an assignment made during
            // parameter binding counts as specified.
            get { return _Condition; }
            // Setting the flag here lets ProcessRecord tell an omitted -Condition apart from one
            // passed explicitly as $null.
            set { _Condition = value; _ConditionSpecified = true; }
        }

        /// <summary>
        /// backing field for property <see cref="Actions"/>
        /// </summary>
        private List<InitializeFooterTypes.FooterAction> _Actions;

        /// <summary>
        /// flag indicating if property <see cref="Actions" /> is specified
        /// </summary>
        private bool _ActionsSpecified;

        /// <summary>
        /// [OPTIONAL] Property originates from Swagger spec and is mapped to underlying type <see cref="System.Collections.Generic.IEnumerable`1[EvteTo.Bindings.Nsx.Policy.Model.FooterAction]"/>
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.FooterAction> Actions {
            // Returns the list instance that was bound, not a copy, so the footer shares it with
            // the caller.
            get { return _Actions; }
            // An empty list still sets the flag and is copied across. Only a parameter that is
            // left out stays unset.
            set { _Actions = value; _ActionsSpecified = true; }
        }

        /// <summary>
        /// Processes records from the input pipeline.
        /// This is where the Cmdlet will provide default values for required
        /// properties which are  neither  specified  as  Cmdlet  parameters  nor
        /// passed in via the pipeline.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.Footer");
            var initializedFooter = new EvteTo.Bindings.Nsx.Policy.Model.Footer();

            // The value is copied only when the parameter was bound. Otherwise the model property
            // keeps whatever default the Footer constructor gives it.
            if (_ConditionSpecified) {
                initializedFooter.Condition = Condition;
            }
            if (_ActionsSpecified) {
                initializedFooter.Actions = Actions;
            }
            // Validation runs after all copies, so it judges the finished object. A null result is
            // treated the same as no errors.
            IEnumerable<IValidationResult> validationResults = initializedFooter.Validate();
            if ((validationResults != null) && validationResults.Any()) {
                foreach (var validationResult in validationResults) {
                    // Each failure becomes its own non-terminating error, with the result object
                    // as target, so the caller sees every problem before the throw.
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidData, validationResult));
                }
                // Throwing here stops the record, so an object that failed validation is never
                // written to the pipeline.
                throw new ArgumentException();
            }

            WriteObject(initializedFooter);
        }
    }
}
