/*
 * Builds an IdentityGroupInfo from two mandatory distinguished-name strings and an optional Sid.
 * Only parameters the caller passed are copied onto the new model, then Validate decides whether
 * the object is emitted. A failed check writes one error per validation item and then throws.
 */
using System;
using System.Management.Automation;
using System.Linq;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using EvteTo.Bindings.Nsx.Policy.Model;
    using EvteTo.Binding.OpenApi.Model.Validation;

    [Cmdlet(VerbsData.Initialize, "IdentityGroupInfo", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.IdentityGroupInfo))]
    public class InitializeIdentityGroupInfo : PSCmdlet {
        private string _DistinguishedName;
        private bool _DistinguishedNameSpecified;
        /// <summary>
        /// Mandatory string without AllowNull or AllowEmptyString, so PowerShell rejects a missing,
        /// null or empty value before ProcessRecord. The same holds for DomainBaseDistinguishedName
        /// below.
        /// </summary>
        [Parameter(Mandatory = true)]
        public string DistinguishedName
        {
            get => _DistinguishedName;
            set
            {
                _DistinguishedName = value;
                _DistinguishedNameSpecified = true;
            }
        }
        private string _DomainBaseDistinguishedName;
        private bool _DomainBaseDistinguishedNameSpecified;
        [Parameter(Mandatory = true)]
        public string DomainBaseDistinguishedName
        {
            get => _DomainBaseDistinguishedName;
            set
            {
                _DomainBaseDistinguishedName = value;
                _DomainBaseDistinguishedNameSpecified = true;
            }
        }
        /// <summary>
        /// Optional. When omitted, its flag stays false and the model's Sid is never assigned,
        /// unlike an explicit value, which is copied as given.
        /// </summary>
        private string _Sid;
        private bool _SidSpecified;
        [Parameter(Mandatory = false)]
        public string Sid
        {
            get => _Sid;
            set
            {
                _Sid = value;
                _SidSpecified = true;
            }
        }

        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.IdentityGroupInfo");

            var model = new EvteTo.Bindings.Nsx.Policy.Model.IdentityGroupInfo();

            // The three copies are guarded independently, and the two mandatory ones always have
            // their flags set under normal PowerShell binding.
            if (_DistinguishedNameSpecified) {
                model.DistinguishedName = DistinguishedName;
            }
            
            if (_SidSpecified) {
                model.Sid = Sid;
            }
            
            if (_DomainBaseDistinguishedNameSpecified) {
                model.DomainBaseDistinguishedName = DomainBaseDistinguishedName;
            }
            

            // Failures are each written as InvalidArgument errors with the validation item as
            // target. The bare ArgumentException afterwards stops output of the object.
            var validationResult = model.Validate();
            if (validationResult != null && validationResult.Any()) {
                foreach (var item in validationResult) {
                    WriteError(new ErrorRecord(new ArgumentException(item.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, item));
                }
                throw new ArgumentException();
            }

            WriteObject(model);
        }
    }
}
