/*
 * Builds one redirect-action model object each time a record is processed, and writes it out only
 * if the object's own Validate call reports no errors. Each property setter stores its value and
 * raises a matching Specified flag. ProcessRecord copies a value onto the new object only when
 * that flag is set. Each validation error is written as a separate error record, and then a bare
 * ArgumentException stops the command.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Bindings.Nsx.Policy.Model;

    /// <summary>LBHttpRedirectAction Builder Function</summary>
    /// <remarks> 
    /// 
    /// LBHttpRedirectAction is used to redirect the HTTP request to a different URI.
    /// 
    /// </remarks>
    [OutputType(typeof(global::EvteTo.Bindings.Nsx.Policy.Model.LBHttpRedirectAction))]
    [Cmdlet(VerbsData.Initialize, "LBHttpRedirectAction", ConfirmImpact=ConfirmImpact.None)]
    public class InitializeLBHttpRedirectAction : global::System.Management.Automation.PSCmdlet
    {
        /// <summary>Defines the setter for the 'Type' field.</summary>
        [Parameter(Mandatory=true)]
        public global::EvteTo.Bindings.Nsx.Policy.Model.LBRuleAction.TypeEnum Type
        {
            get
            {
                return _Type;
            }

            // The flag is raised on every assignment rather than by comparing with a default, so
            // ProcessRecord can tell a bound value apart from the enum's default value.
            set
            {
                _Type = value;
                _TypeSpecified = true;
            }
        }
        private global::EvteTo.Bindings.Nsx.Policy.Model.LBRuleAction.TypeEnum _Type;
        /// <summary>Defines whether 'Type' is specified.</summary>
        private bool _TypeSpecified = false;

        /// <summary>Defines the setter for the 'RedirectStatus' field.</summary>
        [Parameter(Mandatory=true)]
        public string RedirectStatus
        {
            get
            {
                return _RedirectStatus;
            }

            set
            {
                _RedirectStatus = value;
                _RedirectStatusSpecified = true;
            }
        }
        private string _RedirectStatus;
        /// <summary>Defines whether 'RedirectStatus' is specified.</summary>
        private bool _RedirectStatusSpecified = false;

        /// <summary>Defines the setter for the 'RedirectUrl' field.</summary>
        [Parameter(Mandatory=true)]
        public string RedirectUrl
        {
            get
            {
                return _RedirectUrl;
            }

            set
            {
                _RedirectUrl = value;
                _RedirectUrlSpecified = true;
            }
        }
        private string _RedirectUrl;
        /// <summary>Defines whether 'RedirectUrl' is specified.</summary>
        private bool _RedirectUrlSpecified = false;

        /// <summary>Processes records from the input pipeline.</summary>
        protected override void ProcessRecord()
        {
            // This message appears only when the caller's debug preference lets debug output
            // through.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.LBHttpRedirectAction");

            // Instantiate the object.
            global::EvteTo.Bindings.Nsx.Policy.Model.LBHttpRedirectAction o = new global::EvteTo.Bindings.Nsx.Policy.Model.LBHttpRedirectAction();

            // All three parameters are mandatory, so normal PowerShell binding has already set
            // each flag by now. The checks matter only if the class is used without parameter
            // binding.
            if (_TypeSpecified)
            {
                o.Type = this.Type;
            }
            if (_RedirectStatusSpecified)
            {
                o.RedirectStatus = this.RedirectStatus;
            }
            if (_RedirectUrlSpecified)
            {
                o.RedirectUrl = this.RedirectUrl;
            }

            var globalValidationResult = o.Validate();
            if (globalValidationResult != null && globalValidationResult.Any())
            {
                foreach (var errorCase in globalValidationResult)
                {
                    // Each record wraps an ArgumentException carrying the case's message, uses an
                    // empty error id and the InvalidArgument category, and attaches the case
                    // itself as the target object.
                    WriteError(
                        new	ErrorRecord(
                            new System.ArgumentException(errorCase.ErrorMessage),
                            string.Empty,
                            ErrorCategory.InvalidArgument,
                            errorCase
                        )
                    );
                }

                // This is thrown only after every case has been written. It carries no message of
                // its own, so the details are in the error records above, and no object reaches
                // the output.
                throw new System.ArgumentException();
            }

            WriteObject(o);
        }
    }
}
