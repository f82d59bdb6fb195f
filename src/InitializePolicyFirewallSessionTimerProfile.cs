/*
 * Builds a PolicyFirewallSessionTimerProfile from named PowerShell arguments, mostly long timer
 * values for TCP, UDP and ICMP states, and writes it to the pipeline if the model's Validate call
 * finds nothing. Property setters store each value together with a Specified flag. ProcessRecord
 * copies only the flagged values onto a new instance, runs Validate on the result, and either
 * emits the object or reports every validation entry and throws.
 */
using System.Linq;
using System.Management.Automation;
using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
   [Cmdlet(VerbsData.Initialize, "PolicyFirewallSessionTimerProfile", ConfirmImpact = ConfirmImpact.None)]
   [OutputType(typeof(PolicyFirewallSessionTimerProfile))]
   public class InitializePolicyFirewallSessionTimerProfile : PSCmdlet
   {
      /// <summary>
      /// The flag next to each field records whether binding assigned the property at all. That is
      /// the only way to tell a deliberate 0 timer from an omitted one.
      /// </summary>
      private string _Description;
      private bool _DescriptionSpecified = false;
      /// <summary>
      /// All thirteen timer fields are long, so any 64-bit value, negative ones included, passes
      /// binding. No range attribute is declared; only Validate can reject a value.
      /// </summary>
      private long _TcpFinwait;
      private bool _TcpFinwaitSpecified = false;
      private long _TcpClosing;
      private bool _TcpClosingSpecified = false;
      private long _IcmpFirstPacket;
      private bool _IcmpFirstPacketSpecified = false;
      private long _IcmpErrorReply;
      private bool _IcmpErrorReplySpecified = false;
      private SelfResourceLink _Self;
      private bool _SelfSpecified = false;
      private long _UdpSingle;
      private bool _UdpSingleSpecified = false;
      private long _TcpOpening;
      private bool _TcpOpeningSpecified = false;
      private string _DisplayName;
      private bool _DisplayNameSpecified = false;
      private long _UdpFirstPacket;
      private bool _UdpFirstPacketSpecified = false;
      private long _TcpFirstPacket;
      private bool _TcpFirstPacketSpecified = false;
      private System.Collections.Generic.List<ChildPolicyConfigResource> _Children;
      private bool _ChildrenSpecified = false;
      private long _TcpEstablished;
      private bool _TcpEstablishedSpecified = false;
      private System.Collections.Generic.List<Tag> _Tags;
      private bool _TagsSpecified = false;
      private string _ResourceType;
      private bool _ResourceTypeSpecified = false;
      private long _TcpClosed;
      private bool _TcpClosedSpecified = false;
      private long _UdpMultiple;
      private bool _UdpMultipleSpecified = false;
      private int _Revision;
      private bool _RevisionSpecified = false;
      private string _Id;
      private bool _IdSpecified = false;

      [Parameter(Mandatory = false, ValueFromPipeline = false)]
      public string Description { get { return _Description; } set { _Description = value; _DescriptionSpecified = true; } }
      /// <summary>
      /// Eleven timer parameters are Mandatory: TcpFinwait, TcpClosing, IcmpFirstPacket,
      /// IcmpErrorReply, UdpSingle, TcpOpening, UdpFirstPacket, TcpFirstPacket, TcpEstablished,
      /// TcpClosed and UdpMultiple. PowerShell must bind them before ProcessRecord, so their guards
      /// below always pass.
      /// </summary>
      [Parameter(Mandatory = true, ValueFromPipeline = false)]
      public long TcpFinwait { get { return _TcpFinwait; } set { _TcpFinwait = value; _TcpFinwaitSpecified = true; } }
      [Parameter(Mandatory = true, ValueFromPipeline = false)]
      public long TcpClosing { get { return _TcpClosing; } set { _TcpClosing = value; _TcpClosingSpecified = true; } }
      [Parameter(Mandatory = true, ValueFromPipeline = false)]
      public long IcmpFirstPacket { get { return _IcmpFirstPacket; } set { _IcmpFirstPacket = value; _IcmpFirstPacketSpecified = true; } }
      [Parameter(Mandatory = true, ValueFromPipeline = false)]
      public long IcmpErrorReply { get { return _IcmpErrorReply; } set { _IcmpErrorReply = value; _IcmpErrorReplySpecified = true; } }
      /// <summary>
      /// Self and the other non-timer parameters are optional. When one is omitted, its flag stays
      /// false and the matching property is never assigned.
      /// </summary>
      [Parameter(Mandatory = false, ValueFromPipeline = false)]
      public SelfResourceLink Self { get { return _Self; } set { _Self = value; _SelfSpecified = true; } }
      [Parameter(Mandatory = true, ValueFromPipeline = false)]
      public long UdpSingle { get { return _UdpSingle; } set { _UdpSingle = value; _UdpSingleSpecified = true; } }
      [Parameter(Mandatory = true, ValueFromPipeline = false)]
      public long TcpOpening { get { return _TcpOpening; } set { _TcpOpening = value; _TcpOpeningSpecified = true; } }
      [Parameter(Mandatory = false, ValueFromPipeline = false)]
      public string DisplayName { get { return _DisplayName; } set { _DisplayName = value; _DisplayNameSpecified = true; } }
      [Parameter(Mandatory = true, ValueFromPipeline = false)]
      public long UdpFirstPacket { get { return _UdpFirstPacket; } set { _UdpFirstPacket = value; _UdpFirstPacketSpecified = true; } }
      [Parameter(Mandatory = true, ValueFromPipeline = false)]
      public long TcpFirstPacket { get { return _TcpFirstPacket; } set { _TcpFirstPacket = value; _TcpFirstPacketSpecified = true; } }
      [Parameter(Mandatory = false, ValueFromPipeline = false)]
      public System.Collections.Generic.List<ChildPolicyConfigResource> Children { get { return _Children; } set { _Children = value; _ChildrenSpecified = true; } }
      [Parameter(Mandatory = true, ValueFromPipeline = false)]
      public long TcpEstablished { get { return _TcpEstablished; } set { _TcpEstablished = value; _TcpEstablishedSpecified = true; } }
      /// <summary>
      /// Tags and Children take lists of model objects as given. Binding an explicit $null still
      /// raises the flag and copies null.
      /// </summary>
      [Parameter(Mandatory = false, ValueFromPipeline = false)]
      public System.Collections.Generic.List<Tag> Tags { get { return _Tags; } set { _Tags = value; _TagsSpecified = true; } }
      [Parameter(Mandatory = false, ValueFromPipeline = false)]
      public string ResourceType { get { return _ResourceType; } set { _ResourceType = value; _ResourceTypeSpecified = true; } }
      [Parameter(Mandatory = true, ValueFromPipeline = false)]
      public long TcpClosed { get { return _TcpClosed; } set { _TcpClosed = value; _TcpClosedSpecified = true; } }
      [Parameter(Mandatory = true, ValueFromPipeline = false)]
      public long UdpMultiple { get { return _UdpMultiple; } set { _UdpMultiple = value; _UdpMultipleSpecified = true; } }
      [Parameter(Mandatory = false, ValueFromPipeline = false)]
      public int Revision { get { return _Revision; } set { _Revision = value; _RevisionSpecified = true; } }
      [Parameter(Mandatory = false, ValueFromPipeline = false)]
      public string Id { get { return _Id; } set { _Id = value; _IdSpecified = true; } }


      /// <summary>
      /// No parameter accepts pipeline input, so each invocation builds exactly one profile from
      /// its named arguments. The steps run in order: construct, copy flagged values, validate,
      /// then write or fail.
      /// </summary>
      protected override void ProcessRecord()
      {
         // The debug line appears only when the caller's debug preference enables it. It has no
         // effect on the pipeline.
         WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PolicyFirewallSessionTimerProfile");
         PolicyFirewallSessionTimerProfile result = new PolicyFirewallSessionTimerProfile
         {
         };
         // Each guarded copy depends only on its own flag. Adding a new parameter needs a field, a
         // flag, a setter that raises the flag and a guard here; otherwise the value is silently
         // dropped.
         if (_DescriptionSpecified)
         {
            result.Description = Description;
         }
         if (_TcpFinwaitSpecified)
         {
            result.TcpFinwait = TcpFinwait;
         }
         if (_TcpClosingSpecified)
         {
            result.TcpClosing = TcpClosing;
         }
         if (_IcmpFirstPacketSpecified)
         {
            result.IcmpFirstPacket = IcmpFirstPacket;
         }
         if (_IcmpErrorReplySpecified)
         {
            result.IcmpErrorReply = IcmpErrorReply;
         }
         if (_SelfSpecified)
         {
            result.Self = Self;
         }
         if (_UdpSingleSpecified)
         {
            result.UdpSingle = UdpSingle;
         }
         if (_TcpOpeningSpecified)
         {
            result.TcpOpening = TcpOpening;
         }
         if (_DisplayNameSpecified)
         {
            result.DisplayName = DisplayName;
         }
         if (_UdpFirstPacketSpecified)
         {
            result.UdpFirstPacket = UdpFirstPacket;
         }
         if (_TcpFirstPacketSpecified)
         {
            result.TcpFirstPacket = TcpFirstPacket;
         }
         if (_ChildrenSpecified)
         {
            result.Children = Children;
         }
         if (_TcpEstablishedSpecified)
         {
            result.TcpEstablished = TcpEstablished;
         }
         if (_TagsSpecified)
         {
            result.Tags = Tags;
         }
         if (_ResourceTypeSpecified)
         {
            result.ResourceType = ResourceType;
         }
         if (_TcpClosedSpecified)
         {
            result.TcpClosed = TcpClosed;
         }
         if (_UdpMultipleSpecified)
         {
            result.UdpMultiple = UdpMultiple;
         }
         if (_RevisionSpecified)
         {
            result.Revision = Revision;
         }
         if (_IdSpecified)
         {
            result.Id = Id;
         }
         // Validation runs on the fully populated object, so it can judge every copied value
         // together. A null result is treated the same as no entries.
         var validationResults = result.Validate();
         if (validationResults != null && validationResults.Any())
         {
            // All entries are written before the exception, so the caller sees each failing value
            // rather than only the first.
            foreach (var validationError in validationResults)
            {
               // The record carries the entry's ErrorMessage inside an ArgumentException, an empty
               // error id, the InvalidArgument category and the entry as its target.
               WriteError(new ErrorRecord(new System.ArgumentException(validationError.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, validationError));
            }
            // The throw stops the invocation after the errors are written. As a result, the
            // invalid profile is never emitted.
            throw new System.ArgumentException();
         }
         WriteObject(result);
      }
   }
}
