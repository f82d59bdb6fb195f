/*
 * Implements Disconnect-NsxQualaliaServer, which supplies only names and settings to
 * OpenApiDisconnectCmdlet2; the defaults variable reaches the base through the constructor. Server
 * takes NsxServer objects from the pipeline or by position, and ServerByNameTransformation lets
 * names be given in their place.
 */
using System;
using System.Management.Automation;
using EvteTo.Sdk.Nsx.Policy.Types;
using EvteTo.Sdk.OpenApi.Cmdlets;
using EvteTo.Sdk.OpenApi.Cmdlets.Attributes;
using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.Sdk.Nsx.Policy.Initialize
{
    /// <summary>
    /// Closes sessions opened by Connect-NsxQualaliaServer; it shares the server type and defaults
    /// variable with the self-hosted cmdlet.
    /// </summary>
    [Cmdlet("Disconnect","NsxQualaliaServer", ConfirmImpact = ConfirmImpact.None, DefaultParameterSetName="Default")]
    [OutputType(new Type[] {typeof(void)})]
    public class DisconnectNsxQualaliaServer : OpenApiDisconnectCmdlet2
    {
      protected virtual string ShouldProcessAction
      {
         get { return "Disconnect Nsx QUALALIA server"; }
      }
      
      public new const string DefaultConnectionsVarName = "global:defaultNsxConnections";

      [Parameter(Mandatory=true, Position=0, ValueFromPipeline=true)]
      [ServerByNameTransformation(typeof(NsxServer))]
      public NsxServer[] Server { get; set; }

      // Display text for the server kind; it differs from the "NsxServer" type string used by
      // NsxServerImpl.
      protected override string ServerType
      {
         get { return "Nsx Policy on QUALALIA"; }
      }

      // The connect cmdlet's name is returned as plain text.
      protected override string ConnectCmdlet
      {
         get { return "Connect-NsxQualaliaServer"; }
      }

      public DisconnectNsxQualaliaServer() : base(DefaultConnectionsVarName) //<body name="Constructor">
      {//</body>
      }
   }
}
