/*
 * Connection object used by both connect cmdlets; it reports the server type "NsxServer" and
 * passes the URI's host as the third base constructor argument.
 */
using System;
using EvteTo.Sdk.Nsx.Policy.Types;
using EvteTo.Sdk.OpenApi.Connectivity;

namespace EvteTo.Sdk.Nsx.Policy.Initialize
{
   public class NsxServerImpl : OpenApiBaseViConnection, NsxServer
   {
      protected override string ServerType
      {
         get { return "NsxServer"; }
      }
   
      public NsxServerImpl(Uri server, string username) : base(server, username, server.Host) //<body name="Constructor">
      {//</body>
      }
   }
}
