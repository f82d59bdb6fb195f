/*
 * Builds one L2TcpMaxSegmentSizeClamping model object from two optional PowerShell parameters,
 * validates it and writes it to the pipeline. Each property setter records that its parameter was
 * bound. ProcessRecord then copies only bound values onto a new object, so unbound fields keep the
 * model's own defaults. Any validation failure is reported as an error record, and the call then
 * ends with an exception instead of output.
 */
#pragma warning disable 1584, 1711, 1572, 1581, 1580, 1587, 1589

using System;
using System.Management.Automation;
using System.Collections.Generic;
using System.Linq;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy.Model;
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// <p class="description">Generate a 'Bindings.Nsx.Policy.Model.L2TcpMaxSegmentSizeClamping' object that is used as payload of operation(s) defined in EvteTo.Sdk.Nsx.Policy.Initialize module.</p>
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "L2TcpMaxSegmentSizeClamping")]
    [OutputType(typeof(global::EvteTo.Bindings.Nsx.Policy.Model.L2TcpMaxSegmentSizeClamping))]
    public class InitializeL2TcpMaxSegmentSizeClamping : PSCmdlet
    {
        /// <summary>
        /// The Specified flag separates an explicit 0 from an omitted parameter, since both leave
        /// the long at 0: passing -MaxSegmentSize 0 copies 0, while omitting it copies nothing.
        /// </summary>
        private long _MaxSegmentSize;
        private bool _MaxSegmentSizeSpecified;
        /// <summary>
        /// Same need as above, since an unbound enum field holds the enum's default member.
        /// </summary>
        private global::EvteTo.Bindings.Nsx.Policy.Model.L2TcpMaxSegmentSizeClamping.DirectionEnum _Direction;
        private bool _DirectionSpecified;

        /// <summary>
        /// <p class="description">Represents parameter 'MaxSegmentSize', which is represented as 'max_segment_size' in Bindings.</p>
        /// </summary>
        [Parameter(Mandatory = false, ValueFromPipeline = false, ValueFromPipelineByPropertyName = false)]
        public long MaxSegmentSize 
        {
            get { return _MaxSegmentSize; }
            set 
            {
                _MaxSegmentSize = value;
                // The flag is set on every assignment, even when the value equals the field's
                // default.
                _MaxSegmentSizeSpecified = true;
            }
        }

        /// <summary>
        /// <p class="description">Represents parameter 'Direction', which is represented as 'direction' in Bindings.</p>
        /// </summary>
        [Parameter(Mandatory = false, ValueFromPipeline = false, ValueFromPipelineByPropertyName = false)]
        public global::EvteTo.Bindings.Nsx.Policy.Model.L2TcpMaxSegmentSizeClamping.DirectionEnum Direction 
        {
            get { return _Direction; }
            set 
            {
                _Direction = value;
                _DirectionSpecified = true;
            }
        }

        /// <summary>
        /// <p class="description">This method runs per item in the pipeline, if any.</p>
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.L2TcpMaxSegmentSizeClamping");
            global::EvteTo.Bindings.Nsx.Policy.Model.L2TcpMaxSegmentSizeClamping resultObject = new global::EvteTo.Bindings.Nsx.Policy.Model.L2TcpMaxSegmentSizeClamping();
            if (_MaxSegmentSizeSpecified)
            {
                resultObject.MaxSegmentSize = MaxSegmentSize;
            }
            if (_DirectionSpecified)
            {
                resultObject.Direction = Direction;
            }
            // A null result and an empty one both count as passing validation.
            IEnumerable<IValidationResult> validateFailureResults = resultObject.Validate();
            if ((validateFailureResults != null) && (validateFailureResults.Any()))
            {
                foreach (IValidationResult failure in validateFailureResults)
                {
                    // Each failure becomes its own error record, with an empty error id and the
                    // failure object as the target.
                    WriteError(new ErrorRecord(new System.ArgumentException(failure.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, failure));
                }
                // Thrown only after every failure has been written, so the caller sees all
                // messages before the call stops.
                throw new System.ArgumentException();
            }

            // Reached only when validation found nothing.
            WriteObject(resultObject);
        }
    }
}
