using System;
using System.Management.Automation;
using System.Collections.Generic;
using System.Linq;
using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
	/// <summary>
	/// Initialize <see cref="EvteTo.Bindings.Nsx.Policy.Model.CloudNativeDeploymentConfig" /> parameter.
	/// </summary>
	[Cmdlet(VerbsData.Initialize, "CloudNativeDeploymentConfig", ConfirmImpact = ConfirmImpact.None)]
	[OutputType(typeof(CloudNativeDeploymentConfig))]
	public class InitializeCloudNativeDeploymentConfig : PSCmdlet
	{
		/// <summary>
		/// Each parameter keeps a value field and a Specified flag, so a value passed explicitly
		/// can be told apart from the type's default.
		/// </summary>
		private string _Description;
		private bool _DescriptionSpecified;

		private SelfResourceLink _Self;
		private bool _SelfSpecified;

		/// <summary>
		/// Holds a CloudNativeDeploymentAction object, such as one emitted by
		/// Initialize-CloudNativeDeploymentAction.
		/// </summary>
		private CloudNativeDeploymentAction _DeploymentAction;
		private bool _DeploymentActionSpecified;

		private string _Version;
		private bool _VersionSpecified;

		private string _DisplayName;
		private bool _DisplayNameSpecified;

		/// <summary>
		/// Stored by reference as given; null and empty lists are both accepted by the setter.
		/// </summary>
		private List<ChildPolicyConfigResource> _Children;
		private bool _ChildrenSpecified;

		private List<Tag> _Tags;
		private bool _TagsSpecified;

		private string _ClusterId;
		private bool _ClusterIdSpecified;

		private string _StorageClass;
		private bool _StorageClassSpecified;

		private string _ResourceType;
		private bool _ResourceTypeSpecified;

		/// <summary>
		/// Revision defaults to 0; only _RevisionSpecified shows whether 0 was passed.
		/// </summary>
		private int _Revision;
		private bool _RevisionSpecified;

		/// <summary>
		/// Stored by reference as given, with no copy made.
		/// </summary>
		private KubeconfigInfo _KubeconfInfo;
		private bool _KubeconfInfoSpecified;

		private string _Id;
		private bool _IdSpecified;

		/// <summary>
		/// Set value for <see cref="InitializeCloudNativeDeploymentConfig.Description" /> property of type <see cref="String" />.
		/// </summary>
		[Parameter(Mandatory = false)]
		public string Description
		{
			get { return _Description; }
			set { _Description = value; _DescriptionSpecified = true; }
		}

		/// <summary>
		/// Set value for <see cref="InitializeCloudNativeDeploymentConfig.Self" /> property of type <see cref="SelfResourceLink" />.
		/// </summary>
		[Parameter(Mandatory = false)]
		public SelfResourceLink Self
		{
			get { return _Self; }
			set { _Self = value; _SelfSpecified = true; }
		}

		/// <summary>
		/// Set value for <see cref="InitializeCloudNativeDeploymentConfig.DeploymentAction" /> property of type <see cref="CloudNativeDeploymentAction" />.
		/// </summary>
		[Parameter(Mandatory = false)]
		public CloudNativeDeploymentAction DeploymentAction
		{
			get { return _DeploymentAction; }
			set { _DeploymentAction = value; _DeploymentActionSpecified = true; }
		}

		/// <summary>
		/// Set value for <see cref="InitializeCloudNativeDeploymentConfig.Version" /> property of type <see cref="String" />.
		/// </summary>
		[Parameter(Mandatory = false)]
		public string Version
		{
			get { return _Version; }
			set { _Version = value; _VersionSpecified = true; }
		}

		/// <summary>
		/// Set value for <see cref="InitializeCloudNativeDeploymentConfig.DisplayName" /> property of type <see cref="String" />.
		/// </summary>
		[Parameter(Mandatory = false)]
		public string DisplayName
		{
			get { return _DisplayName; }
			set { _DisplayName = value; _DisplayNameSpecified = true; }
		}

		/// <summary>
		/// Set value for <see cref="InitializeCloudNativeDeploymentConfig.Children" /> property of type <see cref="List" /> of <see cref="ChildPolicyConfigResource" />.
		/// </summary>
		[Parameter(Mandatory = false)]
		public List<ChildPolicyConfigResource> Children
		{
			get { return _Children; }
			set { _Children = value; _ChildrenSpecified = true; }
		}

		/// <summary>
		/// Set value for <see cref="InitializeCloudNativeDeploymentConfig.Tags" /> property of type <see cref="List" /> of <see cref="Tag" />.
		/// </summary>
		[Parameter(Mandatory = false)]
		public List<Tag> Tags
		{
			get { return _Tags; }
			set { _Tags = value; _TagsSpecified = true; }
		}

		/// <summary>
		/// Set value for <see cref="InitializeCloudNativeDeploymentConfig.ClusterId" /> property of type <see cref="String" />.
		/// </summary>
		[Parameter(Mandatory = false)]
		public string ClusterId
		{
			get { return _ClusterId; }
			set { _ClusterId = value; _ClusterIdSpecified = true; }
		}

		/// <summary>
		/// Set value for <see cref="InitializeCloudNativeDeploymentConfig.StorageClass" /> property of type <see cref="String" />.
		/// </summary>
		[Parameter(Mandatory = false)]
		public string StorageClass
		{
			get { return _StorageClass; }
			set { _StorageClass = value; _StorageClassSpecified = true; }
		}

		/// <summary>
		/// Set value for <see cref="InitializeCloudNativeDeploymentConfig.ResourceType" /> property of type <see cref="String" />.
		/// </summary>
		[Parameter(Mandatory = false)]
		public string ResourceType
		{
			get { return _ResourceType; }
			set { _ResourceType = value; _ResourceTypeSpecified = true; }
		}

		/// <summary>
		/// Set value for <see cref="InitializeCloudNativeDeploymentConfig.Revision" /> property of type <see cref="Int32" />.
		/// </summary>
		[Parameter(Mandatory = false)]
		public int Revision
		{
			get { return _Revision; }
			set { _Revision = value; _RevisionSpecified = true; }
		}

		/// <summary>
		/// Set value for <see cref="InitializeCloudNativeDeploymentConfig.KubeconfInfo" /> property of type <see cref="KubeconfigInfo" />.
		/// </summary>
		[Parameter(Mandatory = false)]
		public KubeconfigInfo KubeconfInfo
		{
			get { return _KubeconfInfo; }
			set { _KubeconfInfo = value; _KubeconfInfoSpecified = true; }
		}

		/// <summary>
		/// Set value for <see cref="InitializeCloudNativeDeploymentConfig.Id" /> property of type <see cref="String" />.
		/// </summary>
		[Parameter(Mandatory = false)]
		public string Id
		{
			get { return _Id; }
			set { _Id = value; _IdSpecified = true; }
		}

		/// <summary>
		/// Initialize <see cref="EvteTo.Bindings.Nsx.Policy.Model.CloudNativeDeploymentConfig" />.
		/// </summary>
		protected override void ProcessRecord()
		{
			WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.CloudNativeDeploymentConfig");

			var result = new CloudNativeDeploymentConfig();
			if (_DescriptionSpecified)
			{
				result.Description = Description;
			}
			if (_SelfSpecified)
			{
				result.Self = Self;
			}
			if (_DeploymentActionSpecified)
			{
				result.DeploymentAction = DeploymentAction;
			}
			if (_VersionSpecified)
			{
				result.Version = Version;
			}
			if (_DisplayNameSpecified)
			{
				result.DisplayName = DisplayName;
			}
			if (_ChildrenSpecified)
			{
				result.Children = Children;
			}
			if (_TagsSpecified)
			{
				result.Tags = Tags;
			}
			if (_ClusterIdSpecified)
			{
				result.ClusterId = ClusterId;
			}
			if (_StorageClassSpecified)
			{
				result.StorageClass = StorageClass;
			}
			if (_ResourceTypeSpecified)
			{
				result.ResourceType = ResourceType;
			}
			if (_RevisionSpecified)
			{
				result.Revision = Revision;
			}
			if (_KubeconfInfoSpecified)
			{
				result.KubeconfInfo = KubeconfInfo;
			}
			if (_IdSpecified)
			{
				result.Id = Id;
			}

			var __validations = result.Validate();

			// A null or empty result counts as valid.
			if (__validations != null && __validations.Any())
			{
				foreach (var __validation in __validations)
				{
					// Each failure is written as a separate non-terminating error that carries the
					// validation object.
					WriteError(new ErrorRecord(new ArgumentException(__validation.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, __validation));
				}
				// Terminates after reporting, so an invalid config is never emitted.
				throw new ArgumentException();
			}

			// Only reached when validation found nothing.
			WriteObject(result);
		}
	}
}
