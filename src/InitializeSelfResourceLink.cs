/*
 * Creates a SelfResourceLink model with no properties set, because the cmdlet declares no
 * parameters, validates it and writes it to the pipeline. Any validation result becomes an error
 * record, and then an exception stops the call.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Bindings.Nsx.Policy.Model;
    using EvteTo.Binding.OpenApi.Model.Validation;

    /// <summary>Represents a hypermedia link to a resource.</summary>
    [CmdletAttribute(
        VerbsData.Initialize, 
        "SelfResourceLink"
    )]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink))]
    public class InitializeSelfResourceLink : PSCmdlet {

        protected override void ProcessRecord() {

            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink");
            EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink resSelfResourceLink = new EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink();


            // The object is validated exactly as constructed, so any failure here comes from the
            // model's defaults rather than from caller input.
            var results = resSelfResourceLink.Validate();
            if ((results != null) && results.Any())  {
                foreach (var result in results)  {
                    this.WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                throw new ArgumentException();
            }
            WriteObject(resSelfResourceLink);
        }
    }
}
