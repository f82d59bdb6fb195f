/*
 * Turns the parameters of Initialize-ChildPolicySIExcludeList into a new ChildPolicySIExcludeList
 * model object and writes it to the pipeline. Each property setter stores its value and raises a
 * paired Specified flag. ProcessRecord copies across only the flagged values, so parameters the
 * caller never named leave the new object as constructed. The finished object then goes through
 * its own Validate method, and it is written out only when that returns no results.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Builds a ChildPolicySIExcludeList, checks it with the model's own validation and writes it
    /// to the pipeline.
    /// </summary>
    [Cmdlet("Initialize", "ChildPolicySIExcludeList", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.ChildPolicySIExcludeList))]
    public class InitializeChildPolicySIExcludeList : PSCmdlet
    {
        /// <summary>
        /// Each value field is paired with a Specified flag that only its property setter raises.
        /// The flag lets ProcessRecord tell an omitted parameter from one passed explicitly as
        /// null, empty, 0 or $false.
        /// </summary>
        private string _Description;
        private bool _DescriptionSpecified;

        /// <summary>
        /// The parameter is a plain bool rather than a switch, so PowerShell needs an explicit
        /// value, as in -MarkForOverride $true.
        /// </summary>
        private bool _MarkForOverride;
        private bool _MarkForOverrideSpecified;

        private EvteTo.Bindings.Nsx.Policy.Model.PolicyRequestParameter _RequestParameter;
        private bool _RequestParameterSpecified;

        private string _ResourceType;
        private bool _ResourceTypeSpecified;

        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;

        /// <summary>
        /// Passing -Revision 0 still raises _RevisionSpecified, so 0 is assigned to the object
        /// instead of it keeping its initial value.
        /// </summary>
        private int _Revision;
        private bool _RevisionSpecified;

        private EvteTo.Bindings.Nsx.Policy.Model.PolicySIExcludeList _PolicySIExcludeList;
        private bool _PolicySIExcludeListSpecified;

        private string _DisplayName;
        private bool _DisplayNameSpecified;

        private string _Id;
        private bool _IdSpecified;

        private List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;

        private bool _MarkedForDelete;
        private bool _MarkedForDeleteSpecified;

        [Parameter(Mandatory = false)]
        public String Description { get { return _Description; } set { _Description = value; _DescriptionSpecified = true; } }

        [Parameter(Mandatory = false)]
        public bool MarkForOverride { get { return _MarkForOverride; } set { _MarkForOverride = value; _MarkForOverrideSpecified = true; } }

        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.PolicyRequestParameter RequestParameter { get { return _RequestParameter; } set { _RequestParameter = value; _RequestParameterSpecified = true; } }

        [Parameter(Mandatory = false)]
        public String ResourceType { get { return _ResourceType; } set { _ResourceType = value; _ResourceTypeSpecified = true; } }

        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self { get { return _Self; } set { _Self = value; _SelfSpecified = true; } }

        [Parameter(Mandatory = false)]
        public int Revision { get { return _Revision; } set { _Revision = value; _RevisionSpecified = true; } }

        /// <summary>
        /// PowerShell refuses to run the command without this value.
        /// </summary>
        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.PolicySIExcludeList PolicySIExcludeList { get { return _PolicySIExcludeList; } set { _PolicySIExcludeList = value; _PolicySIExcludeListSpecified = true; } }

        [Parameter(Mandatory = false)]
        public String DisplayName { get { return _DisplayName; } set { _DisplayName = value; _DisplayNameSpecified = true; } }

        [Parameter(Mandatory = false)]
        public String Id { get { return _Id; } set { _Id = value; _IdSpecified = true; } }

        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags { get { return _Tags; } set { _Tags = value; _TagsSpecified = true; } }

        [Parameter(Mandatory = false)]
        public bool MarkedForDelete { get { return _MarkedForDelete; } set { _MarkedForDelete = value; _MarkedForDeleteSpecified = true; } }


        /// <summary>
        /// Builds a fresh object on every call. The bound fields and Specified flags live on the
        /// cmdlet instance and are not cleared here.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildPolicySIExcludeList");
            var converted = new EvteTo.Bindings.Nsx.Policy.Model.ChildPolicySIExcludeList();
            if (_DescriptionSpecified)
            {
                converted.Description = Description;
            }
            if (_MarkForOverrideSpecified)
            {
                converted.MarkForOverride = MarkForOverride;
            }
            if (_RequestParameterSpecified)
            {
                converted.RequestParameter = RequestParameter;
            }
            if (_ResourceTypeSpecified)
            {
                converted.ResourceType = ResourceType;
            }
            if (_SelfSpecified)
            {
                converted.Self = Self;
            }
            if (_RevisionSpecified)
            {
                converted.Revision = Revision;
            }
            // PolicySIExcludeList is mandatory, so PowerShell has bound it and raised this flag
            // before ProcessRecord runs.
            if (_PolicySIExcludeListSpecified)
            {
                converted.PolicySIExcludeList = PolicySIExcludeList;
            }
            if (_DisplayNameSpecified)
            {
                converted.DisplayName = DisplayName;
            }
            if (_IdSpecified)
            {
                converted.Id = Id;
            }
            if (_TagsSpecified)
            {
                converted.Tags = Tags;
            }
            if (_MarkedForDeleteSpecified)
            {
                converted.MarkedForDelete = MarkedForDelete;
            }
            // A null result and an empty sequence are both accepted as a valid object.
            IEnumerable<IValidationResult> valid = converted.Validate();
            if ((valid != null) && valid.Any())
            {
                foreach (IValidationResult res in valid)
                {
                    // Each validation message becomes its own non-terminating error with an empty
                    // error id, the InvalidArgument category and the result object as target. The
                    // caller therefore sees every problem, not just the first.
                    WriteError(new ErrorRecord(new ArgumentException(res.ErrorMessage), String.Empty, ErrorCategory.InvalidArgument, res));
                }
                // Once all errors are written, this exception without a message ends the command,
                // and the invalid object never reaches WriteObject.
                throw new ArgumentException();
            }

            // Reached only when validation reported nothing; the single object is emitted as one
            // pipeline item.
            WriteObject(converted);
        }
    }

} 
