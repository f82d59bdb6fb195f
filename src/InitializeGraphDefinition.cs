namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Bindings.Nsx.Policy.Model;
    /// <summary>
    /// <p>Common information associated with a Graph.</p> 
    /// </summary>
    [Cmdlet("Initialize", "GraphDefinition", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(GraphDefinition))]
    public class InitializeGraphDefinition : PSCmdlet {
        /// <remarks>
        /// <p>Describes the type of render configuration to use with this dataseries.</p> 
        /// <p><b>Min length: </b>1</p> 
        /// </remarks>
        [Parameter (Mandatory = false)]
        public List<RenderConfiguration> RenderConfiguration { 
            get { return _RenderConfiguration;}
            set {
                _RenderConfiguration = value;
                _RenderConfigurationSpecified = true;
            }
        }
        private List<RenderConfiguration> _RenderConfiguration;
        private bool _RenderConfigurationSpecified;

        /// <remarks>
        /// <p>For default dimension graphs, row aggregation of data series grouped by the
        /// field specified in rowListField properties. Refer to pointDefinition.field
        /// for the list of fields/queries supported.</p> 
        /// <p><b>Format: </b>^(rsrc|net)\.\w+$</p> 
        /// </remarks>
        [Parameter (Mandatory = false)]
        public string RowListField { 
            get { return _RowListField;}
            set {
                _RowListField = value;
                _RowListFieldSpecified = true;
            }
        }
        private string _RowListField;
        private bool _RowListFieldSpecified;

        /// <remarks>
        /// <p>Name of this dataseries.</p> 
        /// </remarks>
        [Parameter (Mandatory = false)]
        public Label Label { 
            get { return _Label;}
            set {
                _Label = value;
                _LabelSpecified = true;
            }
        }
        private Label _Label;
        private bool _LabelSpecified;

        /// <remarks>
        /// <p>Point definition for how to compute points for each dataseries.</p> 
        /// </remarks>
        [Parameter (Mandatory = true)]
        public PointDefinition PointDefinition { 
            get { return _PointDefinition;}
            set {
                _PointDefinition = value;
                _PointDefinitionSpecified = true;
            }
        }
        private PointDefinition _PointDefinition;
        private bool _PointDefinitionSpecified;

        /// <remarks>
        /// <p>Unique id to refer to this dataserie.</p> 
        /// </remarks>
        [Parameter (Mandatory = false)]
        public string Id { 
            get { return _Id;}
            set {
                _Id = value;
                _IdSpecified = true;
            }
        }
        private string _Id;
        private bool _IdSpecified;

        /// <summary>
        /// Creating a GraphDefinition using the specified PowerShell properties.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.GraphDefinition");
            GraphDefinition model = new GraphDefinition();

            // Construct specified properties
            if (_RowListFieldSpecified) {
                // Each property is copied only when its flag is set, so members the caller did not
                // pass keep the model's own defaults rather than this cmdlet's zero values.
                model.RowListField = RowListField;
            }
            if (_RenderConfigurationSpecified) {
                model.RenderConfiguration = RenderConfiguration;
            }
            if (_IdSpecified) {
                model.Id = Id;
            }
            if (_PointDefinitionSpecified) {
                // PointDefinition is mandatory as a parameter, so PowerShell binding normally
                // guarantees this branch runs, but a null value passed explicitly still gets
                // through to Validate.
                model.PointDefinition = PointDefinition;
            }
            if (_LabelSpecified) {
                model.Label = Label;
            }

            // Validation runs after every copy so that it sees the full set of values the caller
            // supplied.
            var vresults = model.Validate();
            if(vresults != null && vresults.Any())
            {
                foreach(var vresult in vresults)
                    WriteError(new ErrorRecord(new ArgumentException(vresult.ErrorMessage), "", ErrorCategory.InvalidArgument, vresult));
                // Throwing after the error records ends processing of this record, so no
                // unvalidated GraphDefinition is emitted.
                throw new ArgumentException();
            }

            WriteObject(model);
        }
    }
}
