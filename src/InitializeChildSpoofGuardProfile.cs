/*
 * Provides a cmdlet that produces a ChildSpoofGuardProfile model from its parameters, with the
 * nested SpoofGuardProfile required. Setting any parameter property both stores the value and
 * marks it as given. ProcessRecord copies across just the marked ones before letting the model
 * validate itself, and output happens only when validation reports nothing.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using EvteTo.Bindings.Nsx.Policy.Model;
    using EvteTo.Binding.OpenApi.Model.Validation;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;

    /// <summary>
    /// Create a model instance of ChildSpoofGuardProfile
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "ChildSpoofGuardProfile", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.ChildSpoofGuardProfile))]
    public class InitializeChildSpoofGuardProfile : PSCmdlet
    {
        /// <summary>
        /// Paired value and Specified fields. A flag flips to true inside the setter and is the
        /// sole signal ProcessRecord uses to decide whether to copy.
        /// </summary>
        private string _Description;
        private bool _DescriptionSpecified;
        private bool _MarkForOverride;
        private bool _MarkForOverrideSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.PolicyRequestParameter _RequestParameter;
        private bool _RequestParameterSpecified;
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;
        private int _Revision;
        private bool _RevisionSpecified;
        /// <summary>
        /// Holds the required nested profile, supplied through the mandatory SpoofGuardProfile
        /// parameter.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.SpoofGuardProfile _SpoofGuardProfile;
        private bool _SpoofGuardProfileSpecified;
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        private string _Id;
        private bool _IdSpecified;
        private List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;
        private bool _MarkedForDelete;
        private bool _MarkedForDeleteSpecified;

        [Parameter(Mandatory = false)]
        public string Description
        {
            get { return _Description; }
            set { _Description = value;  _DescriptionSpecified = true; }
        }

        /// <summary>
        /// Not a switch: callers write -MarkForOverride $true or $false, and either form counts as
        /// specified.
        /// </summary>
        [Parameter(Mandatory = false)]
        public bool MarkForOverride
        {
            get { return _MarkForOverride; }
            set { _MarkForOverride = value;  _MarkForOverrideSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.PolicyRequestParameter RequestParameter
        {
            get { return _RequestParameter; }
            set { _RequestParameter = value;  _RequestParameterSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public string ResourceType
        {
            get { return _ResourceType; }
            set { _ResourceType = value;  _ResourceTypeSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self
        {
            get { return _Self; }
            set { _Self = value;  _SelfSpecified = true; }
        }

        /// <summary>
        /// Example: with -Revision 5 the model gets 5. With no -Revision the flag stays false and
        /// Revision on the new model is not touched at all.
        /// </summary>
        [Parameter(Mandatory = false)]
        public int Revision
        {
            get { return _Revision; }
            set { _Revision = value;  _RevisionSpecified = true; }
        }

        /// <summary>
        /// Mandatory, so binding fails or prompts when it is missing, and ProcessRecord never
        /// starts without it.
        /// </summary>
        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.SpoofGuardProfile SpoofGuardProfile
        {
            get { return _SpoofGuardProfile; }
            set { _SpoofGuardProfile = value;  _SpoofGuardProfileSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public string DisplayName
        {
            get { return _DisplayName; }
            set { _DisplayName = value;  _DisplayNameSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public string Id
        {
            get { return _Id; }
            set { _Id = value;  _IdSpecified = true; }
        }

        /// <summary>
        /// A supplied empty list is still assigned to the model; only an omitted -Tags is skipped.
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags
        {
            get { return _Tags; }
            set { _Tags = value;  _TagsSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public bool MarkedForDelete
        {
            get { return _MarkedForDelete; }
            set { _MarkedForDelete = value;  _MarkedForDeleteSpecified = true; }
        }

        /// <summary>
        /// Builds a new ChildSpoofGuardProfile from the bound parameters for each record. It validates
        /// the object, then either reports every problem and stops, or writes the object out.
        /// </summary>
        protected override void ProcessRecord()
        {
            // Goes to the debug stream only, visible with -Debug or a matching $DebugPreference.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildSpoofGuardProfile");
            // A fresh instance each time, so no earlier output object is modified.
            EvteTo.Bindings.Nsx.Policy.Model.ChildSpoofGuardProfile vAPIModel = new EvteTo.Bindings.Nsx.Policy.Model.ChildSpoofGuardProfile();
            // The guarded copies leave any property whose parameter was not given at the model's
            // initial value, rather than at a C# default like null or false.
            if (_DescriptionSpecified)
            {
                vAPIModel.Description = Description;
            }
            if (_MarkForOverrideSpecified)
            {
                vAPIModel.MarkForOverride = MarkForOverride;
            }
            if (_RequestParameterSpecified)
            {
                vAPIModel.RequestParameter = RequestParameter;
            }
            if (_ResourceTypeSpecified)
            {
                vAPIModel.ResourceType = ResourceType;
            }
            if (_SelfSpecified)
            {
                vAPIModel.Self = Self;
            }
            if (_RevisionSpecified)
            {
                vAPIModel.Revision = Revision;
            }
            // Taken in a normal call, because binding the mandatory parameter raised this flag.
            if (_SpoofGuardProfileSpecified)
            {
                vAPIModel.SpoofGuardProfile = SpoofGuardProfile;
            }
            if (_DisplayNameSpecified)
            {
                vAPIModel.DisplayName = DisplayName;
            }
            if (_IdSpecified)
            {
                vAPIModel.Id = Id;
            }
            if (_TagsSpecified)
            {
                vAPIModel.Tags = Tags;
            }
            if (_MarkedForDeleteSpecified)
            {
                vAPIModel.MarkedForDelete = MarkedForDelete;
            }

            // Checked only after all properties are in place; null and empty results both mean the
            // model passed.
            var results = vAPIModel.Validate();
            if (results != null && results.Any())
            {
                foreach (EvteTo.Binding.OpenApi.Model.Validation.IValidationResult result in results)
                {
                    // Writes one non-terminating InvalidArgument error per result, with the result
                    // attached as target object so callers can inspect it.
                    WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }

                // The exception has no message of its own, since the errors above carry the
                // details. Throwing keeps the model from being written.
                throw new ArgumentException();
            }

            // Emits one validated model per call.
            WriteObject(vAPIModel);
        }

     }
}
