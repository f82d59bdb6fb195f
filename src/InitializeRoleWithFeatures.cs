using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using System.ComponentModel;
using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Sdk.Nsx.Policy.Initialize;

#pragma warning disable 0108



namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    #pragma warning restore 0108

    /// <summary>
    /// Cmdlet for RoleWithFeatures. Features is the only mandatory parameter.
    /// </summary>
    [Cmdlet("Initialize","RoleWithFeatures", ConfirmImpact=ConfirmImpact.None)]
    [OutputType(new System.Type[] { typeof(RoleWithFeatures) })]
    public class InitializeRoleWithFeatures : PSCmdlet
    {
        #region PowerShell Parameters

        #region Description

        /// <summary>
        /// <para type="description">Description of this resource</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Description
        {
            get { return _Description; }
            set { _Description = value; _DescriptionSpecified = true; }
        }

        private string _Description;
        private bool _DescriptionSpecified;
        #endregion


        #region ResourceType

        /// <summary>
        /// <para type="description">Indicates the types of a NSX resource.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string ResourceType
        {
            get { return _ResourceType; }
            set { _ResourceType = value; _ResourceTypeSpecified = true; }
        }

        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        #endregion


        #region Self

        /// <summary>
        /// <para type="description">Link to this resource</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public SelfResourceLink Self
        {
            get { return _Self; }
            set { _Self = value; _SelfSpecified = true; }
        }

        private SelfResourceLink _Self;
        private bool _SelfSpecified;
        #endregion


        #region Revision

        /// <summary>
        /// <para type="description">Generation number of the this realized resource. This number is set by server after successful realization of desired state on the compute node.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public int Revision
        {
            get { return _Revision; }
            // Revision is an int, so 0 is a real value. The flag is what shows that it was
            // supplied.
            set { _Revision = value; _RevisionSpecified = true; }
        }

        private int _Revision;
        private bool _RevisionSpecified;
        #endregion


        #region DisplayName

        /// <summary>
        /// <para type="description">Defaults to ID if not set</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string DisplayName
        {
            get { return _DisplayName; }
            set { _DisplayName = value; _DisplayNameSpecified = true; }
        }

        private string _DisplayName;
        private bool _DisplayNameSpecified;
        #endregion


        #region Features

        /// <summary>
        /// <para type="description">Feature names and operations permitted on a feature. The service supports the following values for operations &apos;create, read, update, delete, execute&apos;. &apos;all&apos; is supported to include all operations.  &apos;*&apos; is supported for the feature to allow access to all features in the NSX Application. It is recommended to avoid using the wildcard value &apos;*&apos; for the &apos;features&apos; parameter. NSX will soon be deprecating the support for this.</para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public List<FeaturePermission> Features
        {
            get { return _Features; }
            // PowerShell refuses to run the cmdlet without Features, so this flag is always true
            // in ProcessRecord.
            set { _Features = value; _FeaturesSpecified = true; }
        }

        private List<FeaturePermission> _Features;
        private bool _FeaturesSpecified;
        #endregion


        #region Id

        /// <summary>
        /// <para type="description">Unique identifier of this resource</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Id
        {
            get { return _Id; }
            set { _Id = value; _IdSpecified = true; }
        }

        private string _Id;
        private bool _IdSpecified;
        #endregion


        #region Tags

        /// <summary>
        /// <para type="description">Opaque identifiers meaningful to the API user</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<Tag> Tags
        {
            get { return _Tags; }
            set { _Tags = value; _TagsSpecified = true; }
        }

        private List<Tag> _Tags;
        private bool _TagsSpecified;
        #endregion


        #endregion

        #region Cmdlet Overrides

        // Creates a new RoleWithFeatures for each record, validates it, and emits it only if no
        // validation result comes back.
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.RoleWithFeatures");

            var item = new RoleWithFeatures();
            if (_DescriptionSpecified)
            {
                item.Description = Description;
            }
            if (_ResourceTypeSpecified)
            {
                item.ResourceType = ResourceType;
            }
            if (_SelfSpecified)
            {
                item.Self = Self;
            }
            if (_RevisionSpecified)
            {
                item.Revision = Revision;
            }
            if (_DisplayNameSpecified)
            {
                item.DisplayName = DisplayName;
            }
            if (_FeaturesSpecified)
            {
                item.Features = Features;
            }
            if (_IdSpecified)
            {
                item.Id = Id;
            }
            if (_TagsSpecified)
            {
                item.Tags = Tags;
            }
            
            // A null result and an empty result both count as success.
            var validationResults = item.Validate();

            if (validationResults != null && validationResults.Any())
            {
                foreach(var validationResult in validationResults)
                {
                    WriteError(new ErrorRecord(new System.ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
                }

                // Every message has already been written as its own ErrorRecord. This exception
                // only stops the command.
                throw new System.ArgumentException();
            }
        
            WriteObject(item);
        }        

        #endregion
    }
}
