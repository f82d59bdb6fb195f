/*
 * Builds a ChildOrg model object from PowerShell cmdlet parameters and writes it to the pipeline.
 * Every parameter setter records the value along with a Specified flag. ProcessRecord copies only
 * flagged values, among them the required Org, onto a new object. It then validates the object,
 * reporting failures and stopping, or emitting it when valid.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;
using System.Linq;
using EvteTo.Binding.OpenApi.Model.Validation;

using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Names the command Initialize-ChildOrg and declares no confirmation impact and ChildOrg as
    /// its output type.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "ChildOrg",
        ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(ChildOrg))]
    public class InitializeChildOrg : PSCmdlet
    {
        /// <summary>
        /// Value fields come paired with flags so that ProcessRecord assigns only what the caller
        /// actually passed.
        /// </summary>
        private string _Description;
        private bool _DescriptionSpecified;

        private bool _MarkForOverride;
        private bool _MarkForOverrideSpecified;

        /// <summary>
        /// Holds the Org to wrap. It is the only mandatory input.
        /// </summary>
        private Org _Org;
        private bool _OrgSpecified;

        private PolicyRequestParameter _RequestParameter;
        private bool _RequestParameterSpecified;

        private string _ResourceType;
        private bool _ResourceTypeSpecified;

        private SelfResourceLink _Self;
        private bool _SelfSpecified;

        private int _Revision;
        private bool _RevisionSpecified;

        private string _DisplayName;
        private bool _DisplayNameSpecified;

        private string _Id;
        private bool _IdSpecified;

        private List<Tag> _Tags;
        private bool _TagsSpecified;

        private bool _MarkedForDelete;
        private bool _MarkedForDeleteSpecified;

        [Parameter(Mandatory = false)]
        public string Description
        {
            get { return _Description;}
            set { _Description = value; _DescriptionSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public bool MarkForOverride
        {
            get { return _MarkForOverride;}
            set { _MarkForOverride = value; _MarkForOverrideSpecified = true; }
        }

        /// <summary>
        /// Being mandatory, this is bound before ProcessRecord starts, so _OrgSpecified is true
        /// whenever the copy runs.
        /// </summary>
        [Parameter(Mandatory = true)]
        public Org Org
        {
            get { return _Org;}
            set { _Org = value; _OrgSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public PolicyRequestParameter RequestParameter
        {
            get { return _RequestParameter;}
            set { _RequestParameter = value; _RequestParameterSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public string ResourceType
        {
            get { return _ResourceType;}
            set { _ResourceType = value; _ResourceTypeSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public SelfResourceLink Self
        {
            get { return _Self;}
            set { _Self = value; _SelfSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public int Revision
        {
            get { return _Revision;}
            set { _Revision = value; _RevisionSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public string DisplayName
        {
            get { return _DisplayName;}
            set { _DisplayName = value; _DisplayNameSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public string Id
        {
            get { return _Id;}
            set { _Id = value; _IdSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public List<Tag> Tags
        {
            get { return _Tags;}
            set { _Tags = value; _TagsSpecified = true; }
        }

        /// <summary>
        /// For example, -MarkedForDelete $false still sets the flag and assigns false, while
        /// omitting it leaves the property unassigned.
        /// </summary>
        [Parameter(Mandatory = false)]
        public bool MarkedForDelete
        {
            get { return _MarkedForDelete;}
            set { _MarkedForDelete = value; _MarkedForDeleteSpecified = true; }
        }

        /// <summary>
        /// When nothing is piped in, this runs once: it creates the object, copies bound values,
        /// validates, then emits the object or stops.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildOrg");
            var _builtChildOrg = new ChildOrg();
            // An unbound parameter is skipped, and its property keeps its constructed value.
            if (_DescriptionSpecified)
            {
                _builtChildOrg.Description = Description;
            }
            if (_MarkForOverrideSpecified)
            {
                _builtChildOrg.MarkForOverride = MarkForOverride;
            }
            if (_OrgSpecified)
            {
                _builtChildOrg.Org = Org;
            }
            if (_RequestParameterSpecified)
            {
                _builtChildOrg.RequestParameter = RequestParameter;
            }
            if (_ResourceTypeSpecified)
            {
                _builtChildOrg.ResourceType = ResourceType;
            }
            if (_SelfSpecified)
            {
                _builtChildOrg.Self = Self;
            }
            if (_RevisionSpecified)
            {
                _builtChildOrg.Revision = Revision;
            }
            if (_DisplayNameSpecified)
            {
                _builtChildOrg.DisplayName = DisplayName;
            }
            if (_IdSpecified)
            {
                _builtChildOrg.Id = Id;
            }
            if (_TagsSpecified)
            {
                _builtChildOrg.Tags = Tags;
            }
            if (_MarkedForDeleteSpecified)
            {
                _builtChildOrg.MarkedForDelete = MarkedForDelete;
            }

            // Validation comes last so that it sees every value the caller supplied.
            var _validationResult = _builtChildOrg.Validate();
            // Null and empty results both mean the object passed.
            if (_validationResult != null && _validationResult.Any())
            {
                foreach (var result in _validationResult)
                {
                    // Reports each failure separately as a non-terminating InvalidArgument error,
                    // wrapping its message and attaching the result as the target.
                    WriteError(
                        new ErrorRecord(
                            new ArgumentException(result.ErrorMessage),
                            "",
                            ErrorCategory.InvalidArgument,
                            result
                        )
                    );
                }

                // Ends the record after the failures are reported, so no invalid ChildOrg is
                // emitted.
                throw new ArgumentException();
            }

            // Writes the validated object to the pipeline.
            WriteObject(_builtChildOrg); 

        }
    }
}
