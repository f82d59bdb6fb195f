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
    /// Cmdlet for RouteAdvertisement. DisableVpcRouteAdvertisement is mandatory.
    /// </summary>
    [Cmdlet("Initialize","RouteAdvertisement", ConfirmImpact=ConfirmImpact.None)]
    [OutputType(new System.Type[] { typeof(RouteAdvertisement) })]
    public class InitializeRouteAdvertisement : PSCmdlet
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


        #region DisableVpcRouteAdvertisement

        /// <summary>
        /// <para type="description">Disables advertisement of VPC subnets. If true, VPC subnets are not advertised.</para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public bool DisableVpcRouteAdvertisement
        {
            get { return _DisableVpcRouteAdvertisement; }
            // An explicit false is a real setting, so the flag is what separates it from an
            // unbound value.
            set { _DisableVpcRouteAdvertisement = value; _DisableVpcRouteAdvertisementSpecified = true; }
        }

        private bool _DisableVpcRouteAdvertisement;
        private bool _DisableVpcRouteAdvertisementSpecified;
        #endregion


        #region Children

        /// <summary>
        /// <para type="description">List of all direct child objects for this object. A complete hierarchy of all levels of child objects will not be returned, only direct descendants are returned. Any grand-child objects under direct descendants can be retrieved by making a further explicit &apos;children&apos; API query at another API call.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<ChildPolicyConfigResource> Children
        {
            get { return _Children; }
            // Children is bound as a list of ChildPolicyConfigResource. Only direct children
            // belong here, as the parameter text states.
            set { _Children = value; _ChildrenSpecified = true; }
        }

        private List<ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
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


        #region Revision

        /// <summary>
        /// <para type="description">Generation number of the this realized resource. This number is set by server after successful realization of desired state on the compute node.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public int Revision
        {
            get { return _Revision; }
            // Revision is an int, so without this flag an unbound value and 0 would look the same.
            set { _Revision = value; _RevisionSpecified = true; }
        }

        private int _Revision;
        private bool _RevisionSpecified;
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


        #endregion

        #region Cmdlet Overrides

        // Creates a fresh RouteAdvertisement for each pipeline record, validates it, and writes it
        // only when valid.
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.RouteAdvertisement");

            var item = new RouteAdvertisement();
            if (_DescriptionSpecified)
            {
                item.Description = Description;
            }
            if (_SelfSpecified)
            {
                item.Self = Self;
            }
            if (_DisplayNameSpecified)
            {
                item.DisplayName = DisplayName;
            }
            if (_DisableVpcRouteAdvertisementSpecified)
            {
                item.DisableVpcRouteAdvertisement = DisableVpcRouteAdvertisement;
            }
            if (_ChildrenSpecified)
            {
                item.Children = Children;
            }
            if (_TagsSpecified)
            {
                item.Tags = Tags;
            }
            if (_ResourceTypeSpecified)
            {
                item.ResourceType = ResourceType;
            }
            if (_RevisionSpecified)
            {
                item.Revision = Revision;
            }
            if (_IdSpecified)
            {
                item.Id = Id;
            }
            
            var validationResults = item.Validate();

            // Each failing result becomes its own non-terminating error record before the
            // terminating throw.
            if (validationResults != null && validationResults.Any())
            {
                foreach(var validationResult in validationResults)
                {
                    WriteError(new ErrorRecord(new System.ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
                }

                // Throwing after writing the errors means the caller gets all the messages and no
                // object.
                throw new System.ArgumentException();
            }
        
            WriteObject(item);
        }        

        #endregion
    }
}
