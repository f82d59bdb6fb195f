/*
 * Builds one IPDiscoveryProfile model from whichever cmdlet parameters the caller bound, checks it
 * with the model's own validation, and emits it to the pipeline. Each parameter is kept in a
 * backing field paired with a bool flag. Only that parameter's setter raises the flag, so
 * ProcessRecord can tell a supplied value from the C# default left in an unbound field.
 * ProcessRecord copies just the flagged values onto a fresh model and calls Validate. It then
 * either writes the object, or reports each validation message and stops with an exception. No
 * parameter is mandatory, so a call with none yields a new model untouched by the cmdlet, provided
 * it passes validation.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Newtonsoft.Json;
    using EvteTo.Binding.OpenApi.Model.Validation;
    using EvteTo.Bindings.Nsx.Policy.Model;

    using System.Collections;
    using System.Management.Automation;


    /// <summary>
    /// <para type="synopsis">Intializes the InitializeIPDiscoveryProfile type class based on the provided input parameters.</para>
    /// <para type="description">Intializes an instance of type EvteTo.Bindings.Nsx.Policy.Model.IPDiscoveryProfile based
    /// on the provided input parameters.
    /// </para>
    /// <para type="input"><inputType><para>None</para></inputType></para>
    /// <para type="output"><returnValue><para>EvteTo.Bindings.Nsx.Policy.Model.IPDiscoveryProfile</para></returnValue></para>
    /// </summary>
    [Cmdlet("Initialize", "IPDiscoveryProfile", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(new Type[] { typeof(EvteTo.Bindings.Nsx.Policy.Model.IPDiscoveryProfile) })]
    public class InitializeIPDiscoveryProfile : PSCmdlet
    {
        #region private members

        // Holds the bound timeout and stays 0 when the parameter is omitted, which is why the flag
        // below, not this value, decides whether it is copied.
        private int _ArpNdBindingTimeout;
        // Raised only by the ArpNdBindingTimeout setter and never cleared, so a 0 passed on
        // purpose is copied while an omitted parameter is not.
        private bool _ArpNdBindingTimeoutSpecified;

        private string _Description;
        private bool _DescriptionSpecified;

        private EvteTo.Bindings.Nsx.Policy.Model.IPv4DiscoveryOptions _IpV4DiscoveryOptions;
        private bool _IpV4DiscoveryOptionsSpecified;

        private EvteTo.Bindings.Nsx.Policy.Model.DuplicateIPDetectionOptions _DuplicateIpDetection;
        private bool _DuplicateIpDetectionSpecified;

        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;

        private string _DisplayName;
        private bool _DisplayNameSpecified;

        // The caller's list is kept by reference; ProcessRecord hands this same List instance to
        // the model, so later changes the caller makes to it show up on the emitted object.
        private List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;

        private List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;

        private string _ResourceType;
        private bool _ResourceTypeSpecified;

        // When omitted this stays false but is not copied, so the model keeps its own value
        // instead of being forced to false.
        private bool _TofuEnabled;
        private bool _TofuEnabledSpecified;

        private int _Revision;
        private bool _RevisionSpecified;

        private EvteTo.Bindings.Nsx.Policy.Model.IPv6DiscoveryOptions _IpV6DiscoveryOptions;
        private bool _IpV6DiscoveryOptionsSpecified;

        private string _Id;
        private bool _IdSpecified;


        #endregion

        #region public members

        // Optional parameter; PowerShell binds it through the setter, and that is what marks it as
        // supplied.
        [Parameter(Mandatory = false)]
        public int ArpNdBindingTimeout {
            get 
            { 
                return this._ArpNdBindingTimeout; 
            }
            set
            {
                this._ArpNdBindingTimeout = value;
                // Set even when the bound value equals the type default, e.g. -ArpNdBindingTimeout
                // 0 still leads to resultObject.ArpNdBindingTimeout = 0.
                this._ArpNdBindingTimeoutSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public string Description {
            get 
            { 
                return this._Description; 
            }
            set
            {
                this._Description = value;
                // Binding -Description $null still raises the flag, so an explicit null is copied
                // onto the model rather than skipped.
                this._DescriptionSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.IPv4DiscoveryOptions IpV4DiscoveryOptions {
            get 
            { 
                return this._IpV4DiscoveryOptions; 
            }
            set
            {
                this._IpV4DiscoveryOptions = value;
                this._IpV4DiscoveryOptionsSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.DuplicateIPDetectionOptions DuplicateIpDetection {
            get 
            { 
                return this._DuplicateIpDetection; 
            }
            set
            {
                this._DuplicateIpDetection = value;
                this._DuplicateIpDetectionSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self {
            get 
            { 
                return this._Self; 
            }
            set
            {
                this._Self = value;
                this._SelfSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public string DisplayName {
            get 
            { 
                return this._DisplayName; 
            }
            set
            {
                this._DisplayName = value;
                this._DisplayNameSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children {
            get 
            { 
                return this._Children; 
            }
            set
            {
                this._Children = value;
                this._ChildrenSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags {
            get 
            { 
                return this._Tags; 
            }
            set
            {
                this._Tags = value;
                this._TagsSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public string ResourceType {
            get 
            { 
                return this._ResourceType; 
            }
            set
            {
                this._ResourceType = value;
                this._ResourceTypeSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public bool TofuEnabled {
            get 
            { 
                return this._TofuEnabled; 
            }
            set
            {
                this._TofuEnabled = value;
                this._TofuEnabledSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public int Revision {
            get 
            { 
                return this._Revision; 
            }
            set
            {
                this._Revision = value;
                this._RevisionSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.IPv6DiscoveryOptions IpV6DiscoveryOptions {
            get 
            { 
                return this._IpV6DiscoveryOptions; 
            }
            set
            {
                this._IpV6DiscoveryOptions = value;
                this._IpV6DiscoveryOptionsSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public string Id {
            get 
            { 
                return this._Id; 
            }
            set
            {
                this._Id = value;
                this._IdSpecified = true;
            }
        }


        #endregion

        #region cmdlet processing methods
        
        // No parameter takes pipeline input, so this runs once per invocation and emits at most
        // one profile.
        protected override void ProcessRecord()
        {
            // Shown only when debug output is enabled, for example with -Debug.
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.IPDiscoveryProfile");

            // Starts from the model's own initial values; only flagged parameters overwrite them
            // below.
            EvteTo.Bindings.Nsx.Policy.Model.IPDiscoveryProfile resultObject = new EvteTo.Bindings.Nsx.Policy.Model.IPDiscoveryProfile();
            // One guard per parameter. For a call with only -DisplayName and -Revision 3, just
            // those two assignments run, and the other eleven properties keep the new object's
            // values.
            if (_ArpNdBindingTimeoutSpecified)
            {
                resultObject.ArpNdBindingTimeout = this.ArpNdBindingTimeout;
            }
            if (_DescriptionSpecified)
            {
                resultObject.Description = this.Description;
            }
            if (_IpV4DiscoveryOptionsSpecified)
            {
                resultObject.IpV4DiscoveryOptions = this.IpV4DiscoveryOptions;
            }
            if (_DuplicateIpDetectionSpecified)
            {
                resultObject.DuplicateIpDetection = this.DuplicateIpDetection;
            }
            if (_SelfSpecified)
            {
                resultObject.Self = this.Self;
            }
            if (_DisplayNameSpecified)
            {
                resultObject.DisplayName = this.DisplayName;
            }
            if (_ChildrenSpecified)
            {
                // Assigns the caller's List instance itself, not a copy of it.
                resultObject.Children = this.Children;
            }
            if (_TagsSpecified)
            {
                resultObject.Tags = this.Tags;
            }
            if (_ResourceTypeSpecified)
            {
                resultObject.ResourceType = this.ResourceType;
            }
            if (_TofuEnabledSpecified)
            {
                resultObject.TofuEnabled = this.TofuEnabled;
            }
            if (_RevisionSpecified)
            {
                resultObject.Revision = this.Revision;
            }
            if (_IpV6DiscoveryOptionsSpecified)
            {
                resultObject.IpV6DiscoveryOptions = this.IpV6DiscoveryOptions;
            }
            if (_IdSpecified)
            {
                resultObject.Id = this.Id;
            }

            // Validation runs on the assembled object, so the model's rules apply both to copied
            // values and to values left in place.
            IEnumerable<IValidationResult> validationResult = resultObject.Validate();
            // A null result and an empty sequence both count as valid and fall through to
            // WriteObject.
            if (validationResult != null && validationResult.Any())
            {
                foreach (IValidationResult vResult in validationResult)
                {
                    // Each message becomes a non-terminating error with category InvalidArgument
                    // and the validation result as target object, so the caller sees every
                    // failure, not only the first.
                    this.WriteError(new ErrorRecord(new ArgumentException(vResult.ErrorMessage), "", ErrorCategory.InvalidArgument, vResult));
                }
                // The exception has no message of its own. It ends the record after all errors are
                // written, so WriteObject is never reached for an invalid object.
                throw new ArgumentException();
            }

            // Sent to the pipeline only when Validate reported nothing.
            this.WriteObject(resultObject);
        }
        #endregion

    }
}
