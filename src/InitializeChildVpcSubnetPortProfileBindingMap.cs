using System;
using System.Management.Automation;
using System.Collections.Generic;
using System.Linq;
using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
	/// <summary>
	/// Initialize <see cref="EvteTo.Bindings.Nsx.Policy.Model.ChildVpcSubnetPortProfileBindingMap" /> parameter.
	/// </summary>
	[Cmdlet(VerbsData.Initialize, "ChildVpcSubnetPortProfileBindingMap", ConfirmImpact = ConfirmImpact.None)]
	[OutputType(typeof(ChildVpcSubnetPortProfileBindingMap))]
	public class InitializeChildVpcSubnetPortProfileBindingMap : PSCmdlet
	{
		/// <summary>
		/// Each parameter keeps a value field and a Specified flag, so a value passed explicitly
		/// can be told apart from the type's default (false, 0 or null).
		/// </summary>
		private string _Description;
		private bool _DescriptionSpecified;

		private bool _MarkForOverride;
		private bool _MarkForOverrideSpecified;

		private PolicyRequestParameter _RequestParameter;
		private bool _RequestParameterSpecified;

		/// <summary>
		/// Unlike in the subnet port command, this mandatory parameter is not accepted from the
		/// pipeline, so it must be named on the command line.
		/// </summary>
		private VpcSubnetPortProfileBindingMap _VpcSubnetPortProfileBindingMap;
		private bool _VpcSubnetPortProfileBindingMapSpecified;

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
		/// Set value for <see cref="InitializeChildVpcSubnetPortProfileBindingMap.Description" /> property of type <see cref="String" />.
		/// </summary>
		[Parameter(Mandatory = false)]
		public string Description
		{
			get { return _Description; }
			set { _Description = value; _DescriptionSpecified = true; }
		}

		/// <summary>
		/// Set value for <see cref="InitializeChildVpcSubnetPortProfileBindingMap.MarkForOverride" /> property of type <see cref="Boolean" />.
		/// </summary>
		[Parameter(Mandatory = false)]
		public bool MarkForOverride
		{
			get { return _MarkForOverride; }
			set { _MarkForOverride = value; _MarkForOverrideSpecified = true; }
		}

		/// <summary>
		/// Set value for <see cref="InitializeChildVpcSubnetPortProfileBindingMap.RequestParameter" /> property of type <see cref="PolicyRequestParameter" />.
		/// </summary>
		[Parameter(Mandatory = false)]
		public PolicyRequestParameter RequestParameter
		{
			get { return _RequestParameter; }
			set { _RequestParameter = value; _RequestParameterSpecified = true; }
		}

		/// <summary>
		/// Set value for <see cref="InitializeChildVpcSubnetPortProfileBindingMap.VpcSubnetPortProfileBindingMap" /> property of type <see cref="VpcSubnetPortProfileBindingMap" />.
		/// </summary>
		[Parameter(Mandatory = true)]
		public VpcSubnetPortProfileBindingMap VpcSubnetPortProfileBindingMap
		{
			get { return _VpcSubnetPortProfileBindingMap; }
			set { _VpcSubnetPortProfileBindingMap = value; _VpcSubnetPortProfileBindingMapSpecified = true; }
		}

		/// <summary>
		/// Set value for <see cref="InitializeChildVpcSubnetPortProfileBindingMap.ResourceType" /> property of type <see cref="String" />.
		/// </summary>
		[Parameter(Mandatory = false)]
		public string ResourceType
		{
			get { return _ResourceType; }
			set { _ResourceType = value; _ResourceTypeSpecified = true; }
		}

		/// <summary>
		/// Set value for <see cref="InitializeChildVpcSubnetPortProfileBindingMap.Self" /> property of type <see cref="SelfResourceLink" />.
		/// </summary>
		[Parameter(Mandatory = false)]
		public SelfResourceLink Self
		{
			get { return _Self; }
			set { _Self = value; _SelfSpecified = true; }
		}

		/// <summary>
		/// Set value for <see cref="InitializeChildVpcSubnetPortProfileBindingMap.Revision" /> property of type <see cref="Int32" />.
		/// </summary>
		[Parameter(Mandatory = false)]
		public int Revision
		{
			get { return _Revision; }
			set { _Revision = value; _RevisionSpecified = true; }
		}

		/// <summary>
		/// Set value for <see cref="InitializeChildVpcSubnetPortProfileBindingMap.DisplayName" /> property of type <see cref="String" />.
		/// </summary>
		[Parameter(Mandatory = false)]
		public string DisplayName
		{
			get { return _DisplayName; }
			set { _DisplayName = value; _DisplayNameSpecified = true; }
		}

		/// <summary>
		/// Set value for <see cref="InitializeChildVpcSubnetPortProfileBindingMap.Id" /> property of type <see cref="String" />.
		/// </summary>
		[Parameter(Mandatory = false)]
		public string Id
		{
			get { return _Id; }
			set { _Id = value; _IdSpecified = true; }
		}

		/// <summary>
		/// Set value for <see cref="InitializeChildVpcSubnetPortProfileBindingMap.Tags" /> property of type <see cref="List" /> of <see cref="Tag" />.
		/// </summary>
		[Parameter(Mandatory = false)]
		public List<Tag> Tags
		{
			get { return _Tags; }
			set { _Tags = value; _TagsSpecified = true; }
		}

		/// <summary>
		/// Set value for <see cref="InitializeChildVpcSubnetPortProfileBindingMap.MarkedForDelete" /> property of type <see cref="Boolean" />.
		/// </summary>
		[Parameter(Mandatory = false)]
		public bool MarkedForDelete
		{
			get { return _MarkedForDelete; }
			set { _MarkedForDelete = value; _MarkedForDeleteSpecified = true; }
		}

		/// <summary>
		/// Initialize <see cref="EvteTo.Bindings.Nsx.Policy.Model.ChildVpcSubnetPortProfileBindingMap" />.
		/// </summary>
		protected override void ProcessRecord()
		{
			WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildVpcSubnetPortProfileBindingMap");

			var result = new ChildVpcSubnetPortProfileBindingMap();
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
			if (_VpcSubnetPortProfileBindingMapSpecified)
			{
				result.VpcSubnetPortProfileBindingMap = VpcSubnetPortProfileBindingMap;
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

			// A null result and an empty sequence both count as valid.
			if (__validations != null && __validations.Any())
			{
				foreach (var __validation in __validations)
				{
					// Every failure is written as a separate non-terminating error before the
					// command stops.
					WriteError(new ErrorRecord(new ArgumentException(__validation.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, __validation));
				}
				// Terminates after reporting, so no invalid object reaches the pipeline.
				throw new ArgumentException();
			}

			WriteObject(result);
		}
	}
}
