// Stand-in for the runtime library's ConnectCmdletAdapter: how the connect strategy writes to the cmdlet's streams.
using System;
using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;

namespace EvteTo.VimAutomation.Common.Util10Ps.Cmdlet
{
    public class ConnectCmdletAdapter
    {
        private readonly System.Management.Automation.Cmdlet _cmdlet;
        private readonly MessageHelper _messageHelper;

        public ConnectCmdletAdapter(System.Management.Automation.Cmdlet cmdlet, MessageHelper messageHelper)
        {
            _cmdlet = cmdlet;
            _messageHelper = messageHelper;
        }

        public void WriteObject(object value)
        {
            _cmdlet.WriteObject(value);
        }

        public void WriteVerbose(string text)
        {
            _cmdlet.WriteVerbose(text);
        }

        public void WriteConnectError(Exception exception, Uri server)
        {
            _cmdlet.WriteError(_messageHelper.CreateConnectErrorRecord(exception, server));
        }
    }
}
