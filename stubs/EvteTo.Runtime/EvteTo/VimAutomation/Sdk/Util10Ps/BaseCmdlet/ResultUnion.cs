// Stand-in for the runtime library's ResultUnion: what one connect attempt gave.
namespace EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet
{
    public class ResultUnion<T>
    {
        public T Value { get; set; }
    }
}
