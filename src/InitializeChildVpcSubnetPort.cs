using System;
using System.Management.Automation;
using System.Collections.Generic;
using System.Linq;
using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
	/// <summary>
	/// Initialize <see cref="EvteTo.Bindings.Nsx.Policy.Model.ChildVpcSubnetPort" /> parameter.
	/// </summary>
	[Cmdlet(VerbsData.Initialize, "ChildVpcSubnetPort", ConfirmImpact = ConfirmImpact.None)]
	[OutputType(typeof(ChildVpcSubnetPort))]
	public class InitializeChildVpcSubnetPort : PSCmdlet
	{
		/// <summary>
		/// Each parameter keeps a value field and a Specified flag, so a value passed explicitly
		/// can be told apart from the type's default (false, 0 or null).
		/// </summary>
		private VpcSubnetPort _VpcSubnetPort;
		/// <summary>
		/// Only the property setter sets this flag; nothing in this class ever clears it.
		/// </summary>
		private bool _VpcSubnetPortSpecified;

		private string _Description;
		private bool _DescriptionSpecified;

		/// <summary>
		/// A bool field alone cannot tell an explicit false from an omitted switch, which is why it
		/// has its own Specified flag.
		/// </summary>
		private bool _MarkForOverride;
		private bool _MarkForOverrideSpecified;

		private PolicyRequestParameter _RequestParameter;
		private bool _RequestParameterSpecified;

		private string _ResourceType;
		private bool _ResourceTypeSpecified;

		private SelfResourceLink _Self;
		private bool _SelfSpecified;

		/// <summary>
		/// Revision defaults to 0 when omitted; only _RevisionSpecified shows whether 0 was
		/// actually passed.
		/// </summary>
		private int _Revision;
		private bool _RevisionSpecified;

		private string _DisplayName;
		private bool _DisplayNameSpecified;

		private string _Id;
		private bool _IdSpecified;

		/// <summary>
		/// The list is stored by reference as given; the setter makes no copy and does no null
		/// check.
		/// </summary>
		private List<Tag> _Tags;
		private bool _TagsSpecified;

		private bool _MarkedForDelete;
		private bool _MarkedForDeleteSpecified;

		/// <summary>
		/// Set value for <see cref="InitializeChildVpcSubnetPort.VpcSubnetPort" /> property of type <see cref="VpcSubnetPort" />.
		/// </summary>
		[Parameter(Mandatory = true, ValueFromPipeline = true)]
		public VpcSubnetPort VpcSubnetPort
		{
			get { return _VpcSubnetPort; }
			set { _VpcSubnetPort = value; _VpcSubnetPortSpecified = true; }
		}

		/// <summary>
		/// Set value for <see cref="InitializeChildVpcSubnetPort.Description" /> property of type <see cref="String" />.
		/// </summary>
		[Parameter(Mandatory = false)]
		public string Description
		{
			get { return _Description; }
			set { _Description = value; _DescriptionSpecified = true; }
		}

		/// <summary>
		/// Set value for <see cref="InitializeChildVpcSubnetPort.MarkForOverride" /> property of type <see cref="Boolean" />.
		/// </summary>
		[Parameter(Mandatory = false)]
		public bool MarkForOverride
		{
			get { return _MarkForOverride; }
			set { _MarkForOverride = value; _MarkForOverrideSpecified = true; }
		}

		/// <summary>
		/// Set value for <see cref="InitializeChildVpcSubnetPort.RequestParameter" /> property of type <see cref="PolicyRequestParameter" />.
		/// </summary>
		[Parameter(Mandatory = false)]
		public PolicyRequestParameter RequestParameter
		{
			get { return _RequestParameter; }
			set { _RequestParameter = value; _RequestParameterSpecified = true; }
		}

		/// <summary>
		/// Set value for <see cref="InitializeChildVpcSubnetPort.ResourceType" /> property of type <see cref="String" />.
		/// </summary>
		[Parameter(Mandatory = false)]
		public string ResourceType
		{
			get { return _ResourceType; }
			set { _ResourceType = value; _ResourceTypeSpecified = true; }
		}

		/// <summary>
		/// Set value for <see cref="InitializeChildVpcSubnetPort.Self" /> property of type <see cref="SelfResourceLink" />.
		/// </summary>
		[Parameter(Mandatory = false)]
		public SelfResourceLink Self
		{
			get { return _Self; }
			set { _Self = value; _SelfSpecified = true; }
		}

		/// <summary>
		/// Set value for <see cref="InitializeChildVpcSubnetPort.Revision" /> property of type <see cref="Int32" />.
		/// </summary>
		[Parameter(Mandatory = false)]
		public int Revision
		{
			get { return _Revision; }
			set { _Revision = value; _RevisionSpecified = true; }
		}

		/// <summary>
		/// Set value for <see cref="InitializeChildVpcSubnetPort.DisplayName" /> property of type <see cref="String" />.
		/// </summary>
		[Parameter(Mandatory = false)]
		public string DisplayName
		{
			get { return _DisplayName; }
			set { _DisplayName = value; _DisplayNameSpecified = true; }
		}

		/// <summary>
		/// Set value for <see cref="InitializeChildVpcSubnetPort.Id" /> property of type <see cref="String" />.
		/// </summary>
		[Parameter(Mandatory = false)]
		public string Id
		{
			get { return _Id; }
			set { _Id = value; _IdSpecified = true; }
		}

		/// <summary>
		/// Set value for <see cref="InitializeChildVpcSubnetPort.Tags" /> property of type <see cref="List" /> of <see cref="Tag" />.
		/// </summary>
		[Parameter(Mandatory = false)]
		public List<Tag> Tags
		{
			get { return _Tags; }
			set { _Tags = value; _TagsSpecified = true; }
		}

		/// <summary>
		/// Set value for <see cref="InitializeChildVpcSubnetPort.MarkedForDelete" /> property of type <see cref="Boolean" />.
		/// </summary>
		[Parameter(Mandatory = false)]
		public bool MarkedForDelete
		{
			get { return _MarkedForDelete; }
			set { _MarkedForDelete = value; _MarkedForDeleteSpecified = true; }
		}

		/// <summary>
		/// Initialize <see cref="EvteTo.Bindings.Nsx.Policy.Model.ChildVpcSubnetPort" />.
		/// </summary>
		protected override void ProcessRecord()
		{
			WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildVpcSubnetPort");

			var result = new ChildVpcSubnetPort();
			if (_VpcSubnetPortSpecified)
			{
				result.VpcSubnetPort = VpcSubnetPort;
			}
			if (_DescriptionSpecified)
			{
				result.Description = Description;
			}
			if (_MarkForOverrideSpecified)
			{
				result.MarkForOverride = MarkForOverride;
			}
			if (_RequestParameterSpecified)
			{
				result.RequestParameter = RequestParameter;
			}
			if (_ResourceTypeSpecified)
			{
				result.ResourceType = ResourceType;
			}
			if (_SelfSpecified)
			{
				result.Self = Self;
			}
			if (_RevisionSpecified)
			{
				result.Revision = Revision;
			}
			if (_DisplayNameSpecified)
			{
				result.DisplayName = DisplayName;
			}
			if (_IdSpecified)
			{
				result.Id = Id;
			}
			if (_TagsSpecified)
			{
				result.Tags = Tags;
			}
			if (_MarkedForDeleteSpecified)
			{
				result.MarkedForDelete = MarkedForDelete;
			}

			var __validations = result.Validate();

			// A null result and an empty sequence both count as valid and fall through to output.
			if (__validations != null && __validations.Any())
			{
				foreach (var __validation in __validations)
				{
					// Each failure becomes its own non-terminating error carrying the validation
					// object as its target, so the caller sees every message before the throw.
					WriteError(new ErrorRecord(new ArgumentException(__validation.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, __validation));
				}
				// The throw stops the pipeline after all errors are written, so an invalid object
				// is never emitted.
				throw new ArgumentException();
			}

			// Only reached when validation found nothing.
			WriteObject(result);
		}
	}
}
