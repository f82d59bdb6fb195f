/*
 * Assembles an AdvanceServiceConfig from two optional name strings, copying onto the model only
 * the ones the caller actually supplied. It then validates the model and either outputs it or
 * reports the validation failures. If neither parameter is given, the model is created with no
 * fields set and still goes through Validate.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Binding.OpenApi.Model.Validation;
    using EvteTo.Bindings.Nsx.Policy.Model;

    [Cmdlet(VerbsData.Initialize, "AdvanceServiceConfig")]
    [OutputType(typeof(AdvanceServiceConfig))]
    public class InitializeAdvanceServiceConfig : PSCmdlet
    {
        private System.String _MessagingServiceName;
        /// <summary>
        /// Needed because the parameter is optional. A value passed through the setter is copied
        /// even if it is empty, while an omitted one leaves the model property untouched.
        /// </summary>
        private System.Boolean _MessagingServiceNameSpecified;

        /// <summary>
        /// Messaging service-display name
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.String MessagingServiceName
        {
            get => _MessagingServiceName;
            set { _MessagingServiceName = value; _MessagingServiceNameSpecified = true; }
        }

        private System.String _ServiceName;
        private System.Boolean _ServiceNameSpecified;

        /// <summary>
        /// Service-display name
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.String ServiceName
        {
            get => _ServiceName;
            set { _ServiceName = value; _ServiceNameSpecified = true; }
        }

        /// <summary>
        /// Returns a AdvanceServiceConfig constructed from the cmdlet parameters
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.AdvanceServiceConfig");
            var o = new AdvanceServiceConfig();

            // An omitted name leaves the model property as the AdvanceServiceConfig constructor
            // set it, instead of overwriting it with null.
            if (_ServiceNameSpecified)
            {
                o.ServiceName = ServiceName;
            }

            if (_MessagingServiceNameSpecified)
            {
                o.MessagingServiceName = MessagingServiceName;
            }

            IEnumerable<IValidationResult> validationErrors = o.Validate();
            // Any() is reached only when the result is non-null, and it only checks that at least
            // one result exists before the loop reports them all.
            if (validationErrors != null && validationErrors.Any())
            {
                foreach (IValidationResult validationError in validationErrors)
                {
                    WriteError(new ErrorRecord(new ArgumentException(validationError.ErrorMessage), "", ErrorCategory.InvalidArgument, validationError));
                }
                throw new ArgumentException();
            }

            // Reached only when Validate returned null or no results.
            WriteObject(o);
        }
    }
}
