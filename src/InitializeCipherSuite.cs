/*
 * Builds a CipherSuite model object from the Enabled and Name parameters, which PowerShell binds
 * before ProcessRecord runs. Each setter raises a matching Specified flag. ProcessRecord copies
 * only the flagged values onto the new object and validates it. It then either reports each
 * validation message or writes the object to the pipeline.
 */
using System;
using System.Management.Automation;
using System.Linq;
using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
	/// <summary>
	/// Initialize <see cref="EvteTo.Bindings.Nsx.Policy.Model.CipherSuite" /> parameter.
	/// </summary>
	[Cmdlet(VerbsData.Initialize, "CipherSuite", ConfirmImpact = ConfirmImpact.None)]
	[OutputType(typeof(CipherSuite))]
	public class InitializeCipherSuite : PSCmdlet
	{
		/// <summary>
		/// A bool defaults to false, so only the Specified flag tells an explicit -Enabled:$false
		/// apart from a value that was never bound.
		/// </summary>
		private bool _Enabled;
		private bool _EnabledSpecified;

		private string _Name;
		private bool _NameSpecified;

		/// <summary>
		/// Set value for <see cref="InitializeCipherSuite.Enabled" /> property of type <see cref="Boolean" />.
		/// </summary>
		[Parameter(Mandatory = true)]
		public bool Enabled
		{
			get { return _Enabled; }
			set { _Enabled = value; _EnabledSpecified = true; }
		}

		/// <summary>
		/// Set value for <see cref="InitializeCipherSuite.Name" /> property of type <see cref="String" />.
		/// </summary>
		[Parameter(Mandatory = true)]
		public string Name
		{
			get { return _Name; }
			set { _Name = value; _NameSpecified = true; }
		}

		/// <summary>
		/// Initialize <see cref="EvteTo.Bindings.Nsx.Policy.Model.CipherSuite" />.
		/// </summary>
		protected override void ProcessRecord()
		{
			WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.CipherSuite");

			var result = new CipherSuite();

			if (_EnabledSpecified)
			{
				result.Enabled = Enabled;
			}

			if (_NameSpecified)
			{
				result.Name = Name;
			}

			var __validations = result.Validate();

			if (__validations != null && __validations.Any())
			{
				// Each failure is written as its own non-terminating error before the throw, so
				// the caller sees every message at once.
				foreach (var __validation in __validations)
				{
					WriteError(new ErrorRecord(new ArgumentException(__validation.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, __validation));
				}
				throw new ArgumentException();
			}

			WriteObject(result);
		}
	}
}
