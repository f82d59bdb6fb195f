/*
 * Builds a ClasslessStaticRoute model object from the mandatory NextHop and Network strings. Each
 * setter raises a Specified flag. ProcessRecord copies the flagged values onto a new route and
 * runs the model's Validate. It writes the route to the pipeline only when no validation results
 * come back.
 */
using System;
using System.Management.Automation;
using System.Linq;
using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
	/// <summary>
	/// Initialize <see cref="EvteTo.Bindings.Nsx.Policy.Model.ClasslessStaticRoute" /> parameter.
	/// </summary>
	[Cmdlet(VerbsData.Initialize, "ClasslessStaticRoute", ConfirmImpact = ConfirmImpact.None)]
	[OutputType(typeof(ClasslessStaticRoute))]
	public class InitializeClasslessStaticRoute : PSCmdlet
	{
		private string _NextHop;
		private bool _NextHopSpecified;

		private string _Network;
		private bool _NetworkSpecified;

		/// <summary>
		/// Set value for <see cref="InitializeClasslessStaticRoute.NextHop" /> property of type <see cref="String" />.
		/// </summary>
		[Parameter(Mandatory = true)]
		public string NextHop
		{
			get { return _NextHop; }
			set { _NextHop = value; _NextHopSpecified = true; }
		}

		/// <summary>
		/// Set value for <see cref="InitializeClasslessStaticRoute.Network" /> property of type <see cref="String" />.
		/// </summary>
		[Parameter(Mandatory = true)]
		public string Network
		{
			get { return _Network; }
			set { _Network = value; _NetworkSpecified = true; }
		}

		/// <summary>
		/// Initialize <see cref="EvteTo.Bindings.Nsx.Policy.Model.ClasslessStaticRoute" />.
		/// </summary>
		protected override void ProcessRecord()
		{
			WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ClasslessStaticRoute");

			var result = new ClasslessStaticRoute();

			// Network is assigned before NextHop, the reverse of the declaration order. Each copy
			// runs only if its setter was called, so an unset string is never assigned at all.
			if (_NetworkSpecified)
			{
				result.Network = Network;
			}

			if (_NextHopSpecified)
			{
				result.NextHop = NextHop;
			}

			var __validations = result.Validate();

			if (__validations != null && __validations.Any())
			{
				foreach (var __validation in __validations)
				{
					WriteError(new ErrorRecord(new ArgumentException(__validation.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, __validation));
				}
				// The message-less ArgumentException ends the record after the detailed errors are
				// written, so WriteObject is never reached for an invalid route.
				throw new ArgumentException();
			}

			WriteObject(result);
		}
	}
}
