/*
 * Turns the bound parameters of one call into a StaticRoutes model and emits it if it passes its
 * own validation. Every property stores its value and sets a matching Specified flag in the same
 * setter. ProcessRecord reads only those flags and fields, so the flags are the sole state shared
 * between binding and processing. Two of the eleven parameters are mandatory and the other nine
 * optional. Validation failures are reported as one ErrorRecord per message before a terminating
 * ArgumentException stops the command.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy;
using EvteTo.Bindings.Nsx.Policy.Model;
#pragma warning disable 0108

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    
    /// <summary>
    /// Cmdlet that builds a StaticRoutes object, validates it, and writes it to the pipeline. The
    /// bound parameters are copied onto the new object; the rest keep their default values.
    /// </summary>
    [System.Management.Automation.CmdletAttribute("Initialize", "StaticRoutes", ConfirmImpact = ConfirmImpact.None) ]
    [System.Management.Automation.OutputTypeAttribute(typeof(StaticRoutes))]
    public class InitializeStaticRoutes : System.Management.Automation.PSCmdlet
    {
        [System.Management.Automation.ParameterAttribute(Mandatory = false)]
        public string Description
        {
            get { return _Description; }
            set { _Description = value; _DescriptionSpecified = true; }
        }
        
        private string _Description;
        private Boolean _DescriptionSpecified;

        /// <summary>
        /// Mandatory makes PowerShell prompt for or demand NextHops before ProcessRecord runs.
        /// </summary>
        [System.Management.Automation.ParameterAttribute(Mandatory = true)]
        public List<RouterNexthop> NextHops
        {
            get { return _NextHops; }
            set { _NextHops = value; _NextHopsSpecified = true; }
        }
        
        private List<RouterNexthop> _NextHops;
        private Boolean _NextHopsSpecified;

        [System.Management.Automation.ParameterAttribute(Mandatory = false)]
        public SelfResourceLink Self
        {
            get { return _Self; }
            set { _Self = value; _SelfSpecified = true; }
        }
        
        private SelfResourceLink _Self;
        private Boolean _SelfSpecified;

        /// <summary>
        /// Network is mandatory too, so both it and NextHops always carry their Specified flag into
        /// ProcessRecord, while the optional ones may not.
        /// </summary>
        [System.Management.Automation.ParameterAttribute(Mandatory = true)]
        public string Network
        {
            get { return _Network; }
            set { _Network = value; _NetworkSpecified = true; }
        }
        
        private string _Network;
        private Boolean _NetworkSpecified;

        [System.Management.Automation.ParameterAttribute(Mandatory = false)]
        public string DisplayName
        {
            get { return _DisplayName; }
            set { _DisplayName = value; _DisplayNameSpecified = true; }
        }
        
        private string _DisplayName;
        private Boolean _DisplayNameSpecified;

        [System.Management.Automation.ParameterAttribute(Mandatory = false)]
        public List<ChildPolicyConfigResource> Children
        {
            get { return _Children; }
            set { _Children = value; _ChildrenSpecified = true; }
        }
        
        private List<ChildPolicyConfigResource> _Children;
        private Boolean _ChildrenSpecified;

        /// <summary>
        /// PowerShell converts an array argument to this List type during binding, so the setter
        /// receives a List.
        /// </summary>
        [System.Management.Automation.ParameterAttribute(Mandatory = false)]
        public List<Tag> Tags
        {
            get { return _Tags; }
            set { _Tags = value; _TagsSpecified = true; }
        }
        
        private List<Tag> _Tags;
        private Boolean _TagsSpecified;

        /// <summary>
        /// This is a value type: without the flag, an unbound EnabledOnSecondary could not be told
        /// apart from an explicit -EnabledOnSecondary:$false, since both leave the field false.
        /// </summary>
        [System.Management.Automation.ParameterAttribute(Mandatory = false)]
        public bool EnabledOnSecondary
        {
            get { return _EnabledOnSecondary; }
            set { _EnabledOnSecondary = value; _EnabledOnSecondarySpecified = true; }
        }
        
        private bool _EnabledOnSecondary;
        private Boolean _EnabledOnSecondarySpecified;

        [System.Management.Automation.ParameterAttribute(Mandatory = false)]
        public string ResourceType
        {
            get { return _ResourceType; }
            set { _ResourceType = value; _ResourceTypeSpecified = true; }
        }
        
        private string _ResourceType;
        private Boolean _ResourceTypeSpecified;

        /// <summary>
        /// Example: -Revision 0 sets _RevisionSpecified, so ProcessRecord copies 0; omitting the
        /// parameter also leaves the field at 0 but copies nothing.
        /// </summary>
        [System.Management.Automation.ParameterAttribute(Mandatory = false)]
        public int Revision
        {
            get { return _Revision; }
            set { _Revision = value; _RevisionSpecified = true; }
        }
        
        private int _Revision;
        private Boolean _RevisionSpecified;

        [System.Management.Automation.ParameterAttribute(Mandatory = false)]
        public string Id
        {
            get { return _Id; }
            set { _Id = value; _IdSpecified = true; }
        }
        
        private string _Id;
        private Boolean _IdSpecified;


        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.StaticRoutes");
            var newObject = new StaticRoutes();
            // Each if tests a flag rather than the value, so an explicitly bound default still
            // overwrites the StaticRoutes default, and an omitted parameter never touches it.
            if (_DescriptionSpecified)
            {
                newObject.Description = Description;
            }
            if (_NextHopsSpecified)
            {
                newObject.NextHops = NextHops;
            }
            if (_SelfSpecified)
            {
                newObject.Self = Self;
            }
            if (_NetworkSpecified)
            {
                newObject.Network = Network;
            }
            if (_DisplayNameSpecified)
            {
                newObject.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified)
            {
                newObject.Children = Children;
            }
            if (_TagsSpecified)
            {
                newObject.Tags = Tags;
            }
            // Copying by flag matters most for value types such as this bool and Revision below,
            // whose unbound fields hold false and 0.
            if (_EnabledOnSecondarySpecified)
            {
                newObject.EnabledOnSecondary = EnabledOnSecondary;
            }
            if (_ResourceTypeSpecified)
            {
                newObject.ResourceType = ResourceType;
            }
            if (_RevisionSpecified)
            {
                newObject.Revision = Revision;
            }
            if (_IdSpecified)
            {
                newObject.Id = Id;
            }
            {
                // Validation runs only after all the copies, so it sees the object exactly as it
                // will be emitted.
                var validationError = newObject.Validate();

                if (validationError != null && validationError.Any())
                {
                	foreach (var item in validationError)
                	{
                		// Each message becomes its own non-terminating ErrorRecord in category
                		// InvalidArgument, with the validation item as target object, so callers
                		// can inspect every failure rather than only the first.
                		WriteError(new ErrorRecord(new ArgumentException(item.ErrorMessage), "", ErrorCategory.InvalidArgument, item));
                	}
                	
                    // Throwing after the loop turns the command into a terminating failure, which
                    // keeps an invalid StaticRoutes out of the pipeline.
                    throw new ArgumentException();
                }
                // Reached only when Validate returned null or an empty sequence.
                WriteObject(newObject);
            }
        }

    }
}
