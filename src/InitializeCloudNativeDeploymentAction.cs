/*
 * Wraps a single mandatory ActionEnum value in a new CloudNativeDeploymentAction model object and
 * validates it. It writes the object to the pipeline, or reports each validation message as an
 * error and throws if any are returned.
 */
using System;
using System.Management.Automation;
using System.Linq;
using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
	/// <summary>
	/// Initialize <see cref="EvteTo.Bindings.Nsx.Policy.Model.CloudNativeDeploymentAction" /> parameter.
	/// </summary>
	[Cmdlet(VerbsData.Initialize, "CloudNativeDeploymentAction", ConfirmImpact = ConfirmImpact.None)]
	[OutputType(typeof(CloudNativeDeploymentAction))]
	public class InitializeCloudNativeDeploymentAction : PSCmdlet
	{
		/// <summary>
		/// Until the setter runs, this field holds the enum's zero value. The Specified flag keeps
		/// that default from being copied onto the model.
		/// </summary>
		private CloudNativeDeploymentAction.ActionEnum _Action;
		private bool _ActionSpecified;

		/// <summary>
		/// Set value for <see cref="InitializeCloudNativeDeploymentAction.Action" /> property of type <see cref="CloudNativeDeploymentAction.ActionEnum" />.
		/// </summary>
		[Parameter(Mandatory = true)]
		public CloudNativeDeploymentAction.ActionEnum Action
		{
			get { return _Action; }
			set { _Action = value; _ActionSpecified = true; }
		}

		/// <summary>
		/// Initialize <see cref="EvteTo.Bindings.Nsx.Policy.Model.CloudNativeDeploymentAction" />.
		/// </summary>
		protected override void ProcessRecord()
		{
			WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.CloudNativeDeploymentAction");

			var result = new CloudNativeDeploymentAction();

			if (_ActionSpecified)
			{
				result.Action = Action;
			}

			var __validations = result.Validate();

			// A null result from Validate is handled the same as an empty one, and the object is
			// written.
			if (__validations != null && __validations.Any())
			{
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
