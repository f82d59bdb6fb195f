using System;
using System.Management.Automation;
using System.Linq;
using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
	/// <summary>
	/// Initialize <see cref="EvteTo.Bindings.Nsx.Policy.Model.ClusterBasedSpan" /> parameter.
	/// </summary>
	[Cmdlet(VerbsData.Initialize, "ClusterBasedSpan", ConfirmImpact = ConfirmImpact.None)]
	[OutputType(typeof(ClusterBasedSpan))]
	public class InitializeClusterBasedSpan : PSCmdlet
	{
		/// <summary>
		/// As an enum, this field holds its zero member until it is set; the Specified flag tells
		/// whether it was bound.
		/// </summary>
		private BaseSpan.TypeEnum _Type;
		private bool _TypeSpecified;

		/// <summary>
		/// Optional; _SpanPathSpecified stays false when it is omitted.
		/// </summary>
		private string _SpanPath;
		private bool _SpanPathSpecified;

		/// <summary>
		/// Set value for <see cref="InitializeClusterBasedSpan.Type" /> property of type <see cref="BaseSpan.TypeEnum" />.
		/// </summary>
		[Parameter(Mandatory = true)]
		public BaseSpan.TypeEnum Type
		{
			get { return _Type; }
			set { _Type = value; _TypeSpecified = true; }
		}

		/// <summary>
		/// Set value for <see cref="InitializeClusterBasedSpan.SpanPath" /> property of type <see cref="String" />.
		/// </summary>
		[Parameter(Mandatory = false)]
		public string SpanPath
		{
			get { return _SpanPath; }
			set { _SpanPath = value; _SpanPathSpecified = true; }
		}

		/// <summary>
		/// Initialize <see cref="EvteTo.Bindings.Nsx.Policy.Model.ClusterBasedSpan" />.
		/// </summary>
		protected override void ProcessRecord()
		{
			WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ClusterBasedSpan");

			var result = new ClusterBasedSpan();

			// Type belongs to BaseSpan.
			if (_TypeSpecified)
			{
                result.Type = Type;
			}
			if (_SpanPathSpecified)
			{
				result.SpanPath = SpanPath;
			}

			// Validation runs after Type is set.
			var __validations = result.Validate();

			if (__validations != null && __validations.Any())
			{
				foreach (var __validation in __validations)
				{
					WriteError(new ErrorRecord(new ArgumentException(__validation.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, __validation));
				}
				// All errors are written first, then the command stops with no output.
				throw new ArgumentException();
			}

			WriteObject(result);
		}
	}
}
