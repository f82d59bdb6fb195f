using EvteTo.Bindings.Nsx.Policy.Model;
using System;
using System.Collections;
using System.Linq;
using EvteTo.Binding.OpenApi.Model.Validation;
using static EvteTo.Bindings.Nsx.Policy.Model.PrefixEntry;
using System.Collections.Generic;
using System.Management.Automation;
using System.Management;
using System;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Initialize the EvteTo.Bindings.Nsx.Policy PrefixEntry instance.
    /// <br/>
    /// EvteTo.Bindings.Nsx.Policy.Model.PrefixEntry: Contains list of network prefix, use extension attributes. Ge means prefix  length greater than or equal to this length  Le means prefix length less than or equal to this length
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("PSAvoidGlobalVars", "PrefixEntry")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("PSUseShouldProcessForStateChangingFunctions", "InitializePrefixEntry")]
	[Cmdlet(VerbsData.Initialize, "PrefixEntry", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.PrefixEntry))]
    public class InitializePrefixEntry : PSCmdlet
    {
        /// <summary>
        /// This is an enum, so the flag is what tells an omitted Action apart from the enum's
        /// default member.
        /// </summary>
        private PrefixEntry.ActionEnum _Action;
        private bool _ActionSpecified;
        private string _Network;
        private bool _NetworkSpecified;
        /// <summary>
        /// Le and Ge are plain ints that default to 0. Without their flags, an omitted bound could
        /// not be told apart from an explicit 0.
        /// </summary>
        private int _Le;
        private bool _LeSpecified;
        /// <summary>
        /// Per the model description, Ge and Le bound the accepted prefix length. For example, Ge
        /// 24 with Le 28 accepts /24 through /28 within Network.
        /// </summary>
        private int _Ge;
        private bool _GeSpecified;

        /// <summary>
        /// Action can be PERMIT/DENY
        /// </summary>

        [Parameter(Mandatory = false)]
        public PrefixEntry.ActionEnum Action
        {
            set
            {
                _Action = value;
                _ActionSpecified = true;
            }
            get
            {
                return _Action;
            }
        }

        /// <summary>
        /// Network address in CIDR
        /// </summary>

        [Parameter(Mandatory = true)]
        public string Network
        {
            set
            {
                // The network string is stored unparsed. Any CIDR format check is left to the
                // model's Validate.
                _Network = value;
                _NetworkSpecified = true;
            }
            get
            {
                return _Network;
            }
        }

        /// <summary>
        /// When used along with `ge`, it indicates  acceptable range of prefix lengths.
        /// </summary>

        [Parameter(Mandatory = false)]
        public int Le
        {
            set
            {
                _Le = value;
                _LeSpecified = true;
            }
            get
            {
                return _Le;
            }
        }

        /// <summary>
        /// When used along with `le`, it indicates  acceptable range of prefix lengths.
        /// </summary>

        [Parameter(Mandatory = false)]
        public int Ge
        {
            set
            {
                _Ge = value;
                _GeSpecified = true;
            }
            get
            {
                return _Ge;
            }
        }

        /// <summary>
        /// Copies only the bound fields onto a new PrefixEntry. An unbound Le or Ge is never sent
        /// as 0.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PrefixEntry");

            var instance = new EvteTo.Bindings.Nsx.Policy.Model.PrefixEntry();

            // The flag guard matters most here, since copying an unset int would add a 0 bound to
            // the entry.
            if (_GeSpecified)
            {
                instance.Ge = Ge;
            }

            if (_LeSpecified)
            {
                instance.Le = Le;
            }

            if (_NetworkSpecified)
            {
                instance.Network = Network;
            }

            if (_ActionSpecified)
            {
                instance.Action = Action;
            }

            // Validation sees the combined Network, Action, Ge and Le values, so any rule spanning
            // several fields is checked here.
            IEnumerable<IValidationResult> validationResults = instance.Validate();
            if (validationResults != null && validationResults.Any())
            {
                foreach (var validationResult in validationResults)
                {
                    // Each failure is written separately and tagged InvalidArgument, with the
                    // validation result as the target object.
                    WriteError(new ErrorRecord(new System.ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
                }
                // Stops the pipeline for this record once all failures are reported. The empty
                // message relies on the errors written above.
                throw new System.ArgumentException();
            }

            WriteObject(instance);
        }
    }
}
