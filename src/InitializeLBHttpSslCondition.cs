/*
 * Builds an LBHttpSslCondition, one SSL match condition, from cmdlet parameters and writes it to
 * the pipeline. Only Type is mandatory. Every other parameter is optional, and its setter records
 * a Specified flag beside the value. ProcessRecord copies across only flagged parameters, so
 * anything the caller omitted keeps the model's default rather than the field's default. For
 * example, passing just -Type and -UsedProtocol sets two flags, and only those two values reach
 * the new object. The model's Validate then decides the outcome. Any result is reported as an
 * error and ends the call with an exception; otherwise the object is emitted.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Management.Automation;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary> Create load balancer virtual server SSL condition </summary>
    [Cmdlet(VerbsData.Initialize, "LBHttpSslCondition", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(LBHttpSslCondition))]
    public class InitializeLBHttpSslCondition : PSCmdlet
    {
        /// <summary> Defines rule condition type. </summary>
        [System.Management.Automation.Parameter(Mandatory = true)]
        public LBRuleCondition.TypeEnum Type { get => _Type; set { _Type = value; _TypeSpecified = true; } }

        /// <summary> ClientCertificateSubjectDnCondition </summary>
        [System.Management.Automation.Parameter(Mandatory = false)]
        public LBClientCertificateSubjectDnCondition ClientCertificateSubjectDn { get => _ClientCertificateSubjectDn; set { _ClientCertificateSubjectDn = value; _ClientCertificateSubjectDnSpecified = true; } }

        /// <summary> Supported ssl ciphers </summary>
        [System.Management.Automation.Parameter(Mandatory = false)]
        public List<LBHttpSslCondition.ClientSupportedSslCiphersEnum> ClientSupportedSslCiphers { get => _ClientSupportedSslCiphers; set { _ClientSupportedSslCiphers = value; _ClientSupportedSslCiphersSpecified = true; } }

        /// <summary> Is session being reused? </summary>
        [System.Management.Automation.Parameter(Mandatory = false)]
        public LBHttpSslCondition.SessionReusedEnum SessionReused { get => _SessionReused; set { _SessionReused = value; _SessionReusedSpecified = true; } }

        /// <summary> Used protocol </summary>
        [System.Management.Automation.Parameter(Mandatory = false)]
        public LBHttpSslCondition.UsedProtocolEnum UsedProtocol { get => _UsedProtocol; set { _UsedProtocol = value; _UsedProtocolSpecified = true; } }

        /// <summary> Used Cipher </summary>
        [System.Management.Automation.Parameter(Mandatory = false)]
        public LBHttpSslCondition.UsedSslCipherEnum UsedSslCipher { get => _UsedSslCipher; set { _UsedSslCipher = value; _UsedSslCipherSpecified = true; } }

        /// <summary> Match inverse or not </summary>
        [System.Management.Automation.Parameter(Mandatory = false)]
        public bool Inverse { get => _Inverse; set { _Inverse = value; _InverseSpecified = true; } }

        /// <summary> ClientCertificateIssuerDnCondition </summary>
        [System.Management.Automation.Parameter(Mandatory = false)]
        public LBClientCertificateIssuerDnCondition ClientCertificateIssuerDn { get => _ClientCertificateIssuerDn; set { _ClientCertificateIssuerDn = value; _ClientCertificateIssuerDnSpecified = true; } }

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.LBHttpSslCondition");
            LBHttpSslCondition resultValue = new LBHttpSslCondition();

            // The flag is what decides, not the value. Passing -Inverse:$false sets
            // _InverseSpecified, so an explicit false is copied. Leaving the switch out copies
            // nothing.
            if (this._InverseSpecified)
            {
                resultValue.Inverse = this.Inverse;
            }
            if (this._TypeSpecified)
            {
                resultValue.Type = this.Type;
            }

            if (this._ClientCertificateSubjectDnSpecified)
            {
                resultValue.ClientCertificateSubjectDn = this.ClientCertificateSubjectDn;
            }

            if (this._ClientSupportedSslCiphersSpecified)
            {
                // The caller's list reference is assigned as is. An explicitly passed empty list
                // sets the flag and reaches the model, rather than leaving the model's value
                // unset.
                resultValue.ClientSupportedSslCiphers = this.ClientSupportedSslCiphers;
            }

            // The enum fields (SessionReused, UsedProtocol, UsedSslCipher) default to their first
            // enum value when not given. The Specified check keeps that default from being written
            // onto the model as if the caller had chosen it.
            if (this._SessionReusedSpecified)
            {
                resultValue.SessionReused = this.SessionReused;
            }

            if (this._UsedProtocolSpecified)
            {
                resultValue.UsedProtocol = this.UsedProtocol;
            }

            if (this._UsedSslCipherSpecified)
            {
                resultValue.UsedSslCipher = this.UsedSslCipher;
            }

            if (this._ClientCertificateIssuerDnSpecified)
            {
                resultValue.ClientCertificateIssuerDn = this.ClientCertificateIssuerDn;
            }

            IEnumerable<IValidationResult> validationErrors = resultValue.Validate();
            // Treats null and an empty sequence alike, as success.
            if (validationErrors != null && validationErrors.Any())
            {
                foreach (IValidationResult error in validationErrors)
                {
                    // Each failure becomes its own ErrorRecord, so a caller sees every failing
                    // field at once rather than only the first.
                    WriteError(new ErrorRecord(new System.ArgumentException(error.ErrorMessage), "", System.Management.Automation.ErrorCategory.InvalidArgument, error));
                }
                // This is thrown only after all messages are written. It carries no message of its
                // own; the details are in the error records above.
                throw new System.ArgumentException();
            }

            WriteObject(resultValue);
        }

        private LBRuleCondition.TypeEnum _Type;

        private bool _TypeSpecified;

        private LBClientCertificateSubjectDnCondition _ClientCertificateSubjectDn;

        private bool _ClientCertificateSubjectDnSpecified;

        /// <summary>
        /// The field stays null unless the parameter is bound, and it is paired with the flag
        /// below.
        /// </summary>
        private List<LBHttpSslCondition.ClientSupportedSslCiphersEnum> _ClientSupportedSslCiphers;

        private bool _ClientSupportedSslCiphersSpecified;

        private LBHttpSslCondition.SessionReusedEnum _SessionReused;

        private bool _SessionReusedSpecified;

        private LBHttpSslCondition.UsedProtocolEnum _UsedProtocol;

        private bool _UsedProtocolSpecified;

        private LBHttpSslCondition.UsedSslCipherEnum _UsedSslCipher;

        private bool _UsedSslCipherSpecified;

        private bool _Inverse;

        private bool _InverseSpecified;

        private LBClientCertificateIssuerDnCondition _ClientCertificateIssuerDn;

        private bool _ClientCertificateIssuerDnSpecified;
    }
}
