/*
 * Implements the PowerShell cmdlet Initialize-BfdProfile, which builds one BfdProfile model object
 * from the parameters the caller bound and writes it to the pipeline. Each parameter setter stores
 * its value and raises a matching Specified flag. ProcessRecord copies only flagged values onto a
 * new model, so omitted parameters keep whatever the model starts with. The finished object then
 * goes through its own Validate method, and any reported problems end the call with errors instead
 * of output.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using Serialization = Newtonsoft.Json.JsonPropertyAttribute;

using EvtetoBindingsNsxPolicy = EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    [Cmdlet ("Initialize", "BfdProfile", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvtetoBindingsNsxPolicy.BfdProfile))]
    public class InitializeBfdProfile : PSCmdlet
    {
        /// <summary>
        /// The Specified flags separate "not passed" from "passed the default value". An int,
        /// string or list field alone cannot tell an omitted parameter from an explicit 0 or null,
        /// so ProcessRecord checks the flag, not the value.
        /// </summary>
        private bool _DescriptionSpecified;
        private string _Description;
        [Parameter(Mandatory = false)]
        public string Description
        {
            get
            {
                return _Description;
            }
            // Every setter in this class stores the value and then raises its flag. No code lowers
            // a flag, so once raised it stays true for the life of this cmdlet instance.
            set
            {
                _Description = value;
                _DescriptionSpecified = true;
            }
        }

        private bool _SelfSpecified;
        private EvtetoBindingsNsxPolicy.SelfResourceLink _Self;
        [Parameter(Mandatory = false)]
        public EvtetoBindingsNsxPolicy.SelfResourceLink Self
        {
            get
            {
                return _Self;
            }
            set
            {
                _Self = value;
                _SelfSpecified = true;
            }
        }

        private bool _DisplayNameSpecified;
        private string _DisplayName;
        [Parameter(Mandatory = false)]
        public string DisplayName
        {
            get
            {
                return _DisplayName;
            }
            set
            {
                _DisplayName = value;
                _DisplayNameSpecified = true;
            }
        }

        private bool _ChildrenSpecified;
        private List<EvtetoBindingsNsxPolicy.ChildPolicyConfigResource> _Children;
        [Parameter(Mandatory = false)]
        public List<EvtetoBindingsNsxPolicy.ChildPolicyConfigResource> Children
        {
            get
            {
                return _Children;
            }
            set
            {
                _Children = value;
                _ChildrenSpecified = true;
            }
        }

        private bool _TagsSpecified;
        private List<EvtetoBindingsNsxPolicy.Tag> _Tags;
        [Parameter(Mandatory = false)]
        public List<EvtetoBindingsNsxPolicy.Tag> Tags
        {
            get
            {
                return _Tags;
            }
            set
            {
                _Tags = value;
                _TagsSpecified = true;
            }
        }

        /// <summary>
        /// Example: -Multiple 0 leaves _Multiple at 0 but sets _MultipleSpecified to true, so 0 is
        /// assigned to the model. Omitting the parameter leaves the pair at 0 and false, and the
        /// model's Multiple is never assigned.
        /// </summary>
        private bool _MultipleSpecified;
        private int _Multiple;
        [Parameter(Mandatory = false)]
        public int Multiple
        {
            get
            {
                return _Multiple;
            }
            set
            {
                _Multiple = value;
                _MultipleSpecified = true;
            }
        }

        private bool _ResourceTypeSpecified;
        private string _ResourceType;
        [Parameter(Mandatory = false)]
        public string ResourceType
        {
            get
            {
                return _ResourceType;
            }
            set
            {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }

        private bool _RevisionSpecified;
        private int _Revision;
        [Parameter(Mandatory = false)]
        public int Revision
        {
            get
            {
                return _Revision;
            }
            set
            {
                _Revision = value;
                _RevisionSpecified = true;
            }
        }

        private bool _IdSpecified;
        private string _Id;
        [Parameter(Mandatory = false)]
        public string Id
        {
            get
            {
                return _Id;
            }
            set
            {
                _Id = value;
                _IdSpecified = true;
            }
        }

        private bool _IntervalSpecified;
        private int _Interval;
        [Parameter(Mandatory = false)]
        public int Interval
        {
            get
            {
                return _Interval;
            }
            set
            {
                _Interval = value;
                _IntervalSpecified = true;
            }
        }

    /// <summary>
    /// When the command runs on its own, this runs once and emits at most one BfdProfile.
    /// </summary>
    protected override void ProcessRecord()
    {
        WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.BfdProfile");
        EvtetoBindingsNsxPolicy.BfdProfile _BfdProfile = new EvtetoBindingsNsxPolicy.BfdProfile();
        // The ten guarded copies are independent, each touching one model property. An unbound
        // parameter is never written, so the model's own value survives for it.
        if (_DescriptionSpecified)
        {
            _BfdProfile.Description = Description;
        }
        if (_SelfSpecified)
        {
            _BfdProfile.Self = Self;
        }
        if (_DisplayNameSpecified)
        {
            _BfdProfile.DisplayName = DisplayName;
        }
        if (_ChildrenSpecified)
        {
            _BfdProfile.Children = Children;
        }
        if (_TagsSpecified)
        {
            _BfdProfile.Tags = Tags;
        }
        if (_MultipleSpecified)
        {
            _BfdProfile.Multiple = Multiple;
        }
        if (_ResourceTypeSpecified)
        {
            _BfdProfile.ResourceType = ResourceType;
        }
        if (_RevisionSpecified)
        {
            _BfdProfile.Revision = Revision;
        }
        if (_IdSpecified)
        {
            _BfdProfile.Id = Id;
        }
        if (_IntervalSpecified)
        {
            _BfdProfile.Interval = Interval;
        }
        // Validation runs only after every copy, so it sees the final values together. A null
        // result and an empty result both count as success.
        var _validationResult = _BfdProfile.Validate();
        if (_validationResult != null && _validationResult.Any())
        {
            // Each entry becomes its own non-terminating error with category InvalidArgument, an
            // empty error id and the entry itself as target object. The caller therefore sees
            // every problem, not just the first.
            foreach (var error in _validationResult)
                WriteError(new ErrorRecord(new ArgumentException(error.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, error));

            // The exception carries no message, because the details were already written above.
            // Throwing turns the call into a terminating error and skips WriteObject, so an
            // invalid BfdProfile is not emitted.
            throw new ArgumentException();
        }
        WriteObject(_BfdProfile);
    }
    }
}
