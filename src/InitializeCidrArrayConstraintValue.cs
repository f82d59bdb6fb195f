using System;
using System.Management.Automation;
using System.Collections.Generic;
using System.Linq;
using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
	/// <summary>
	/// Initialize <see cref="EvteTo.Bindings.Nsx.Policy.Model.CidrArrayConstraintValue" /> parameter.
	/// </summary>
	[Cmdlet(VerbsData.Initialize, "CidrArrayConstraintValue", ConfirmImpact = ConfirmImpact.None)]
	[OutputType(typeof(CidrArrayConstraintValue))]
	public class InitializeCidrArrayConstraintValue : PSCmdlet
	{
		/// <summary>
		/// Stored by reference as given; no copy is made and no null check is done.
		/// </summary>
		private List<string> _Values;
		private bool _ValuesSpecified;

		/// <summary>
		/// As an enum, this field holds its first (zero) member until it is set, hence the
		/// Specified flag.
		/// </summary>
		private ConstraintValue.ResourceTypeEnum _ResourceType;
		private bool _ResourceTypeSpecified;

		/// <summary>
		/// Set value for <see cref="InitializeCidrArrayConstraintValue.Values" /> property of type <see cref="List" /> of <see cref="String" />.
		/// </summary>
		[Parameter(Mandatory = true)]
		public List<string> Values
		{
			get { return _Values; }
			set { _Values = value; _ValuesSpecified = true; }
		}

		/// <summary>
		/// Set value for <see cref="InitializeCidrArrayConstraintValue.ResourceType" /> property of type <see cref="ConstraintValue.ResourceTypeEnum" />.
		/// </summary>
		[Parameter(Mandatory = true)]
		public ConstraintValue.ResourceTypeEnum ResourceType
		{
			get { return _ResourceType; }
			set { _ResourceType = value; _ResourceTypeSpecified = true; }
		}

		/// <summary>
		/// Initialize <see cref="EvteTo.Bindings.Nsx.Policy.Model.CidrArrayConstraintValue" />.
		/// </summary>
		protected override void ProcessRecord()
		{
			WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.CidrArrayConstraintValue");

			var result = new CidrArrayConstraintValue();

			// The base-class member is set only when the caller passed it, so an unset enum never
			// overwrites the object's own default.
			if (_ResourceTypeSpecified)
			{
                result.ResourceType = ResourceType;
			}
			if (_ValuesSpecified)
			{
				result.Values = Values;
			}

			// Validation runs after ResourceType has been assigned.
			var __validations = result.Validate();

			if (__validations != null && __validations.Any())
			{
				foreach (var __validation in __validations)
				{
					WriteError(new ErrorRecord(new ArgumentException(__validation.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, __validation));
				}
				// All errors are written first; the throw then stops output.
				throw new ArgumentException();
			}

			WriteObject(result);
		}
	}
}
