// Stand-in for the runtime library's SettingsManager: usage data reporting, which this stand-in keeps off.
namespace EvteTo.VimAutomation.ViCore.Util10
{
    public static class SettingsManager
    {
        public static bool ActualParticipateInCEIP => false;
    }
}
