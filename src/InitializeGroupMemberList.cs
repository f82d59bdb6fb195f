/*
 * Builds a GroupMemberList from the mandatory Members list and validates it. It writes each
 * validation failure as an error and then throws. On success it outputs the object.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Management.Automation;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvtetoPolicyModel = EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    /// <summary>
    /// Used to initialize EvteTo.Bindings.Nsx.Policy.Model.GroupMemberList.
    /// </summary>
    [Cmdlet("Initialize", "GroupMemberList", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.GroupMemberList))]
    public class InitializeGroupMemberList : PSCmdlet {
        private List<string> _Members;
        /// <summary>
        /// This flag is set by the Members setter and gates the copy into the model.
        /// </summary>
        private bool _MembersSpecified;
        /// <summary>
        /// <para type="description">Set of group members.</para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public List<string> Members {
            get { return _Members; }
            set { _Members = value; _MembersSpecified = true; }
        }
        protected override void ProcessRecord() {
            base.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.GroupMemberList");
            var outValue = new EvteTo.Bindings.Nsx.Policy.Model.GroupMemberList();
            if(_MembersSpecified) {
                outValue.Members = @Members;
            }
            var valids = outValue.Validate();
            if (valids != null && valids.Any()) {
                foreach(var valid in valids) {
                    // Each validation result becomes its own InvalidArgument error record and is
                    // attached as the target object.
                    base.WriteError(new ErrorRecord(new ArgumentException(valid.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, valid));
                }
                // Reached only after all errors are written, so a list that fails validation is
                // never written to the pipeline.
                throw new ArgumentException();
            }
            base.WriteObject(outValue);
        }
    }
}
