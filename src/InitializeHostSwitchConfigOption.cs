/*
 * Builds one HostSwitchConfigOption model object from the cmdlet's bound parameters and writes it
 * to the PowerShell pipeline. Each property setter stores its value and raises a matching
 * Specified flag. ProcessRecord copies across only the flagged values, so an unbound parameter
 * leaves the model's own default in place instead of overwriting it with null. The finished object
 * goes through its Validate method, and any result stops the cmdlet before anything is written.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using EvteTo.Bindings.Nsx.Policy.Model;
using System.Management.Automation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Exposed as Initialize-HostSwitchConfigOption; ConfirmImpact None means PowerShell never asks
    /// for confirmation before it runs.
    /// </summary>
    [Cmdlet("Initialize", "HostSwitchConfigOption", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(HostSwitchConfigOption))]
    public class InitializeHostSwitchConfigOption : PSCmdlet
    {
        /// <summary>
        /// Gets or Sets Ipv6AssignmentSpec
        /// </summary>
        [Parameter(ValueFromPipeline = true)]
        public Ipv6AssignmentSpec Ipv6AssignmentSpec
        {
            get
            {
                return _Ipv6AssignmentSpec;
            }
            set
            {
                _Ipv6AssignmentSpec = value;
                // The flag is what tells "bound to null" apart from "never bound": passing $null
                // explicitly still sets it, so ProcessRecord then copies the null onto the model.
                _Ipv6AssignmentSpecSpecified = true;
            }
        }
        private Ipv6AssignmentSpec _Ipv6AssignmentSpec;
        private bool _Ipv6AssignmentSpecSpecified;
        /// <summary>
        /// Gets or Sets HostSwitchProfileIds
        /// </summary>
        [Parameter]
        public List<HostSwitchProfileTypeIdEntry> HostSwitchProfileIds
        {
            get
            {
                return _HostSwitchProfileIds;
            }
            set
            {
                _HostSwitchProfileIds = value;
                _HostSwitchProfileIdsSpecified = true;
            }
        }
        private List<HostSwitchProfileTypeIdEntry> _HostSwitchProfileIds;
        private bool _HostSwitchProfileIdsSpecified;
        /// <summary>
        /// Identifier for the HostSwitch if not provided would be internally generated
        /// </summary>
        [Parameter]
        public string HostSwitchId
        {
            get
            {
                return _HostSwitchId;
            }
            set
            {
                _HostSwitchId = value;
                _HostSwitchIdSpecified = true;
            }
        }
        private string _HostSwitchId;
        private bool _HostSwitchIdSpecified;
        /// <summary>
        /// Gets or Sets IpAssignmentSpec
        /// </summary>
        [Parameter]
        public IpAssignmentSpec IpAssignmentSpec
        {
            get
            {
                return _IpAssignmentSpec;
            }
            set
            {
                _IpAssignmentSpec = value;
                _IpAssignmentSpecSpecified = true;
            }
        }
        private IpAssignmentSpec _IpAssignmentSpec;
        private bool _IpAssignmentSpecSpecified;
        /// <summary>
        /// List of &lt;a href&#x3D;\&quot;#type_VdsUplink\&quot;&gt;VdsUpLink&lt;/a&gt; providing configurations of all the uplink ports. Please see &lt;a href&#x3D;\&quot;#type_VdsUplink\&quot;&gt;VdsUpLink&lt;/a&gt;
        /// </summary>
        [Parameter]
        public List<VdsUplink> Uplinks
        {
            get
            {
                return _Uplinks;
            }
            set
            {
                _Uplinks = value;
                _UplinksSpecified = true;
            }
        }
        private List<VdsUplink> _Uplinks;
        private bool _UplinksSpecified;

        /// <summary>
        /// Runs once per pipeline input. Because Ipv6AssignmentSpec takes pipeline values, piping
        /// several specs yields one new model per spec. The other parameters and their flags keep
        /// the values bound when the command started, since nothing resets them.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.HostSwitchConfigOption");

            var HostSwitchConfigOption = new EvteTo.Bindings.Nsx.Policy.Model.HostSwitchConfigOption();

            if (_Ipv6AssignmentSpecSpecified)
            {
                HostSwitchConfigOption.Ipv6AssignmentSpec = this.Ipv6AssignmentSpec;
            }

            if (_HostSwitchIdSpecified)
            {
                HostSwitchConfigOption.HostSwitchId = this.HostSwitchId;
            }

            if (_UplinksSpecified)
            {
                // No copy is made here; the model receives the same list reference the cmdlet was
                // bound with.
                HostSwitchConfigOption.Uplinks = this.Uplinks;
            }

            if (_IpAssignmentSpecSpecified)
            {
                HostSwitchConfigOption.IpAssignmentSpec = this.IpAssignmentSpec;
            }

            if (_HostSwitchProfileIdsSpecified)
            {
                HostSwitchConfigOption.HostSwitchProfileIds = this.HostSwitchProfileIds;
            }

            // Validation runs after every flagged value is set, so rules that involve several
            // properties see the whole object. A null return is treated the same as an empty one.
            var ValidationResults = HostSwitchConfigOption.Validate();
            if (ValidationResults != null && ValidationResults.Any())
            {
                foreach (var ValidationResult in ValidationResults)
                {
                    // Each failure is reported separately as a non-terminating error, with the
                    // failing validation result attached as the target object and an empty error
                    // id.
                    WriteError(new ErrorRecord(new ArgumentException(ValidationResult.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, ValidationResult)); 
                }

                // Throwing after the loop turns the reported failures into a terminating error, so
                // an invalid object is never written. The exception carries no message, so the
                // details are only in the errors written above.
                throw new ArgumentException();
            }

            WriteObject(HostSwitchConfigOption);
        }
    }
}
