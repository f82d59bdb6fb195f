/*
 * Creates an LBServiceStatisticsCounter model and writes it to the pipeline after validation. The
 * cmdlet takes no parameters, so the object is never filled in. Whether it passes depends only on
 * what the model's defaults satisfy in Validate.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using Model = EvteTo.Bindings.Nsx.Policy.Model;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using System.Management.Automation.Runspaces;

    using EvteTo.Binding.OpenApi.Model.Validation;

    /// <summary>Initialize an object of class type LBServiceStatisticsCounter</summary>
    [Cmdlet(VerbsData.Initialize, "LBServiceStatisticsCounter")]
    [OutputType(typeof(Model.LBServiceStatisticsCounter))]
    public partial class InitializeLBServiceStatisticsCounter : PSCmdlet {

        #region Private instance fields.



        #endregion

        #region Cmdlet Processing Methods

        protected override void ProcessRecord() {

            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.LBServiceStatisticsCounter");
            // A new instance is created on each call, so each invocation returns a separate
            // object.
            var createdObject = new Model.LBServiceStatisticsCounter();

            // Nothing is copied onto the object, so any result here reflects the fresh model's own
            // state. Each result is written as an error, and the exception stops output.
            IEnumerable<IValidationResult> validationResult = createdObject.Validate();
            if (validationResult != null && validationResult.Any())
            {
                foreach (var result in validationResult)
                {
                    WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, result));
                }
                throw new ArgumentException();
            }

            // output the modified object
            WriteObject(createdObject);
        }

        #endregion
    }
}
