
/*
 * Produces an LBVirtualNetworkApplianceCapacity model from two mandatory strings, a resource type
 * and a node path, then validates it and writes it out. The specified-flag pattern is kept even
 * though both parameters are required, so under normal invocation both copies run.
 */
using System;
using System.Management.Automation;
using System.Linq;

using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    [Cmdlet(VerbsData.Initialize, "LBVirtualNetworkApplianceCapacity", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.LBVirtualNetworkApplianceCapacity))]
    public class InitializeLBVirtualNetworkApplianceCapacity : PSCmdlet
    {

        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        private string _NodePath;
        private bool _NodePathSpecified;

        
        [Parameter(Mandatory = true)]
        public string ResourceType
        {
            get { return _ResourceType; }
            set { _ResourceType = value; _ResourceTypeSpecified = true; }
        }
        
        [Parameter(Mandatory = true)]
        public string NodePath
        {
            get { return _NodePath; }
            set { _NodePath = value; _NodePathSpecified = true; }
        }
        
protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.LBVirtualNetworkApplianceCapacity");

var model = new EvteTo.Bindings.Nsx.Policy.Model.LBVirtualNetworkApplianceCapacity();
// NodePath is copied before ResourceType; each guarded assignment depends only on its own flag.
if(_NodePathSpecified){ model.NodePath = NodePath; }
if(_ResourceTypeSpecified){ model.ResourceType = ResourceType; }

// Any validation error yields one InvalidArgument record per message and then an exception, so the
// caller gets either a validated model or no output at all.
var errors = model.Validate();
            if (errors != null && errors.Any())
            {
                foreach (var error in errors)
                {
                    WriteError(new ErrorRecord(new ArgumentException(error.ErrorMessage), "", ErrorCategory.InvalidArgument, error));
                }
                throw new ArgumentException();
            }

            WriteObject(model);
        }
    }
    
}
