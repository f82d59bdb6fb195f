/*
 * Builds a SubjectPublicKeyHash model object from an optional list of public-key hashes and an
 * optional subject, then validates and emits it. Each setter records that its parameter was bound,
 * and ProcessRecord copies only those values. Parameters that were not bound keep whatever the
 * model starts with.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {

    [Cmdlet(VerbsData.Initialize, "SubjectPublicKeyHash", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(SubjectPublicKeyHash))]
    public class InitializeSubjectPublicKeyHash : PSCmdlet {

        /// <summary>
        /// Both parameters are optional, so a call with neither yields an object whose acceptance
        /// rests entirely on the model's Validate.
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<String> PublicKeySha256Hashes
        {
            get { return _PublicKeySha256Hashes; }
            set { _PublicKeySha256Hashes = value; _PublicKeySha256HashesSpecified = true; }
        }
        private List<String> _PublicKeySha256Hashes;
        private bool _PublicKeySha256HashesSpecified;

        [Parameter(Mandatory = false)]
        public String Subject
        {
            get { return _Subject; }
            set { _Subject = value; _SubjectSpecified = true; }
        }
        private String _Subject;
        private bool _SubjectSpecified;

        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.SubjectPublicKeyHash");
            SubjectPublicKeyHash obj = new SubjectPublicKeyHash();

            if (_PublicKeySha256HashesSpecified) {
                obj.PublicKeySha256Hashes = PublicKeySha256Hashes;
            }
            if (_SubjectSpecified) {
                obj.Subject = Subject;
            }

            // A non-empty validation result produces one error record per entry. An
            // ArgumentException follows, which prevents the object from being written.
            var validationResults = obj.Validate();
            if (validationResults != null && validationResults.Any()) {
                foreach (var validationResult in validationResults) {
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, validationResult));
                }
                throw new ArgumentException();
            }

            WriteObject(obj);
        }
    }
}
