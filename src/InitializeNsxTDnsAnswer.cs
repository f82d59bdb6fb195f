/*
 * Implements Initialize-NsxTDnsAnswer, which builds an NsxTDnsAnswer model from bound parameters.
 * The model holds three lists of NsxTDnsQueryAnswer objects, which Initialize-NsxTDnsQueryAnswer
 * can produce, alongside a raw answer string, the server and edge node, and a resource type. As in
 * the sibling cmdlets, each setter raises a flag and ProcessRecord copies only flagged values. The
 * model's own validation then decides between emitting the object and writing errors before
 * throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    [Cmdlet(VerbsData.Initialize, "NsxTDnsAnswer", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(NsxTDnsAnswer))]
    public class InitializeNsxTDnsAnswer : PSCmdlet
    {
        /// <summary>
        /// EdgeNodeId, DnsServer and ResourceType are mandatory, so PowerShell binds them before
        /// ProcessRecord runs; the three answer lists and RawAnswer are optional.
        /// </summary>
        private String _EdgeNodeId;
        private Boolean _EdgeNodeIdSpecified;
        [Parameter(Mandatory = true)]
        public String EdgeNodeId
        {
            get
            {
                return _EdgeNodeId;
            }
            set
            {
                _EdgeNodeId = value;
                _EdgeNodeIdSpecified = true;
            }
        }

        /// <summary>
        /// The three answer lists are handled independently: binding one has no effect on the
        /// others, and each unbound list keeps the model's default.
        /// </summary>
        private List<NsxTDnsQueryAnswer> _AuthoritativeAnswers;
        private Boolean _AuthoritativeAnswersSpecified;
        [Parameter(Mandatory = false)]
        public List<NsxTDnsQueryAnswer> AuthoritativeAnswers
        {
            get
            {
                return _AuthoritativeAnswers;
            }
            set
            {
                _AuthoritativeAnswers = value;
                _AuthoritativeAnswersSpecified = true;
            }
        }

        private List<NsxTDnsQueryAnswer> _Answers;
        private Boolean _AnswersSpecified;
        [Parameter(Mandatory = false)]
        public List<NsxTDnsQueryAnswer> Answers
        {
            get
            {
                return _Answers;
            }
            set
            {
                _Answers = value;
                _AnswersSpecified = true;
            }
        }

        private String _RawAnswer;
        private Boolean _RawAnswerSpecified;
        [Parameter(Mandatory = false)]
        public String RawAnswer
        {
            get
            {
                return _RawAnswer;
            }
            set
            {
                _RawAnswer = value;
                _RawAnswerSpecified = true;
            }
        }

        /// <summary>
        /// Uses the enum nested in PolicyDnsAnswerPerEnforcementPoint; strings are converted to its
        /// members by name at binding time.
        /// </summary>
        private PolicyDnsAnswerPerEnforcementPoint.ResourceTypeEnum _ResourceType;
        private Boolean _ResourceTypeSpecified;
        [Parameter(Mandatory = true)]
        public PolicyDnsAnswerPerEnforcementPoint.ResourceTypeEnum ResourceType
        {
            get
            {
                return _ResourceType;
            }
            set
            {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }

        private List<NsxTDnsQueryAnswer> _NonAuthoritativeAnswers;
        private Boolean _NonAuthoritativeAnswersSpecified;
        [Parameter(Mandatory = false)]
        public List<NsxTDnsQueryAnswer> NonAuthoritativeAnswers
        {
            get
            {
                return _NonAuthoritativeAnswers;
            }
            set
            {
                _NonAuthoritativeAnswers = value;
                _NonAuthoritativeAnswersSpecified = true;
            }
        }

        private String _DnsServer;
        private Boolean _DnsServerSpecified;
        [Parameter(Mandatory = true)]
        public String DnsServer
        {
            get
            {
                return _DnsServer;
            }
            set
            {
                _DnsServer = value;
                _DnsServerSpecified = true;
            }
        }

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.NsxTDnsAnswer");
            NsxTDnsAnswer result = new NsxTDnsAnswer();
            // Each guard tests only whether the setter ran, so an explicitly bound empty list or
            // empty RawAnswer is still copied over the model's default.
            if (_ResourceTypeSpecified == true)
            {
                result.ResourceType = ResourceType;
            }
            if (_EdgeNodeIdSpecified == true)
            {
                result.EdgeNodeId = EdgeNodeId;
            }
            if (_AuthoritativeAnswersSpecified == true)
            {
                result.AuthoritativeAnswers = AuthoritativeAnswers;
            }
            if (_AnswersSpecified == true)
            {
                result.Answers = Answers;
            }
            if (_RawAnswerSpecified == true)
            {
                result.RawAnswer = RawAnswer;
            }
            if (_NonAuthoritativeAnswersSpecified == true)
            {
                result.NonAuthoritativeAnswers = NonAuthoritativeAnswers;
            }
            if (_DnsServerSpecified == true)
            {
                result.DnsServer = DnsServer;
            }

            // Validate runs on the model after all seven possible copies; a null or empty result
            // is treated as valid.
            var validationResults = result.Validate();
            if (validationResults != null && validationResults.Any())
            {
                foreach (IValidationResult validationResult in validationResults)
                {
                    // Each failure becomes its own InvalidArgument error whose target is the
                    // validation result, so callers can inspect which check failed.
                    WriteError(
                        new ErrorRecord(
                            new ArgumentException(
                                validationResult.ErrorMessage),
                            String.Empty,
                            ErrorCategory.InvalidArgument,
                            validationResult));
                }
                // Thrown only after every failure has been written; it carries no message, so the
                // written errors hold the details.
                throw new ArgumentException();
            }

            // The one NsxTDnsAnswer is written as a single pipeline object, not enumerated.
            WriteObject(result);
        }
    }
}
