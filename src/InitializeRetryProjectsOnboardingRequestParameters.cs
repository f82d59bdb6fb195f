/*
 * Builds a RetryProjectsOnboardingRequestParameters model from PowerShell parameters and writes it
 * to the pipeline. Each setter records that its parameter was bound, and ProcessRecord copies only
 * bound values onto a new model, so unset fields keep the model's own defaults. The model's
 * Validate results are then reported as one error record each, followed by a thrown
 * ArgumentException, and only a model with no results is emitted.
 */
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Sdk.Nsx.Policy.Initialize;

#pragma warning disable 0108



namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    #pragma warning restore 0108

    [Cmdlet("Initialize","RetryProjectsOnboardingRequestParameters", ConfirmImpact=ConfirmImpact.None)]
    [OutputType(new System.Type[] { typeof(RetryProjectsOnboardingRequestParameters) })]
    public class InitializeRetryProjectsOnboardingRequestParameters : PSCmdlet
    {
        #region PowerShell Parameters

        #region Projects

        /// <summary>
        /// <para type="description">The list of projects to onboard again    </para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<string> Projects
        {
            get { return _Projects; }
            // Setting the flag here lets ProcessRecord tell a bound value, even null or an empty
            // list, from one never given.
            set { _Projects = value; _ProjectsSpecified = true; }
        }

        private List<string> _Projects;
        private bool _ProjectsSpecified;
        #endregion


        #region Self

        /// <summary>
        /// <para type="description">Self URL</para>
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


        #endregion

        #region Cmdlet Overrides

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.RetryProjectsOnboardingRequestParameters");

            var item = new RetryProjectsOnboardingRequestParameters();
            if (_ProjectsSpecified)
            {
                item.Projects = Projects;
            }
            if (_SelfSpecified)
            {
                item.Self = Self;
            }
            
            // Validation runs after all assignments so it sees the finished object, and a null
            // result is treated the same as an empty one.
            var validationResults = item.Validate();

            if (validationResults != null && validationResults.Any())
            {
                foreach(var validationResult in validationResults)
                {
                    WriteError(new ErrorRecord(new System.ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
                }

                // The throw ends the record after every error has been written, so WriteObject is
                // not reached for an invalid model.
                throw new System.ArgumentException();
            }
        
            WriteObject(item);
        }        

        #endregion
    }
}
