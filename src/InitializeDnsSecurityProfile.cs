using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <remarks>
    /// Initialize DnsSecurityProfile model object with property default values
    /// </remarks>
    [Cmdlet(VerbsData.Initialize, "DnsSecurityProfile", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(DnsSecurityProfile))]
    public class InitializeDnsSecurityProfile : PSCmdlet
    {
        ///Description - Description of this resource. <br/>Type - string <br/>Required - false 
        private string _Description;
        /// <summary>Description of this resource.</summary>
        [Parameter(Mandatory = false)]
        public string Description { 
            get { return _Description; }
            set { 
                _Description = value;
                _DescriptionSpecified = true;
            }
        }
        private bool _DescriptionSpecified = false;

        ///Description - self link <br/>Type - SelfResourceLink <br/>Required - false 
        private SelfResourceLink _Self;
        /// <summary>self link</summary>
        [Parameter(Mandatory = false)]
        public SelfResourceLink Self { 
            get { return _Self; }
            set { 
                _Self = value;
                _SelfSpecified = true;
            }
        }
        private bool _SelfSpecified = false;

        ///Description - TTL (Time To Live) advertised in the TTL field of a RR(Resource Record), for example in A, AAAA, CNAME RR. This TTL indicates how long this RR can be cached by DNS Caches. Recommended setting is 3600 sec for CNAME and A/AAAA. TTL range is [0, 2^17-1]. A value of 0 means that DNS Cache should avoid caching (Not recommended). Default value is 30 sec.<br/>Type - uint64 <br/>Required - false <br/>


        ///Unit - seconds <br/>///Minimum value - 0 <br/> 
        private ulong _Ttl;
        /// <summary>TTL (Time To Live) advertised in the TTL field of a RR(Resource Record), for example in A, AAAA, CNAME RR. This TTL indicates how long this RR can be cached by DNS Caches. Recommended setting is 3600 sec for CNAME and A/AAAA. TTL range is [0, 2^17-1]. A value of 0 means that DNS Cache should avoid caching (Not recommended). Default value is 30 sec.</summary>
        [Parameter(Mandatory = false)]
        public ulong Ttl { 
            get { return _Ttl; }
            set { 
                _Ttl = value;
                _TtlSpecified = true;
            }
        }
        /// <summary>
        /// Ttl is a ulong, and its default of 0 is a value the description treats as meaningful (no
        /// caching). This flag is the only record of whether the caller passed it.
        /// </summary>
        private bool _TtlSpecified = false;

        ///Description - Defines a human readable name for the resource suitable for input into user interface elements, such as lists and dropdowns. <br/>Type - string <br/>Required - false 
        private string _DisplayName;
        /// <summary>Defines a human readable name for the resource suitable for input into user interface elements, such as lists and dropdowns.</summary>
        [Parameter(Mandatory = false)]
        public string DisplayName { 
            get { return _DisplayName; }
            set { 
                _DisplayName = value;
                _DisplayNameSpecified = true;
            }
        }
        private bool _DisplayNameSpecified = false;

        ///Description - Child resources of this resource. <br/>Type - array of ChildPolicyConfigResource <br/>Required - false 
        private List<ChildPolicyConfigResource> _Children;
        /// <summary>Child resources of this resource.</summary>
        [Parameter(Mandatory = false)]
        public List<ChildPolicyConfigResource> Children { 
            get { return _Children; }
            set { 
                _Children = value;
                _ChildrenSpecified = true;
            }
        }
        private bool _ChildrenSpecified = false;

        ///Description - Opaque identifiers meaningful to the API user <br/>Type - array of Tag <br/>Required - false 
        private List<Tag> _Tags;
        /// <summary>Opaque identifiers meaningful to the API user</summary>
        [Parameter(Mandatory = false)]
        public List<Tag> Tags { 
            get { return _Tags; }
            set { 
                _Tags = value;
                _TagsSpecified = true;
            }
        }
        private bool _TagsSpecified = false;

        ///Description - Types of policy service resources.<br/><br/>The following is the list of all the supported types for policy service <field-name>:<record-type> resource in an  API.<br/>It also includes nested/child resource types as well.<br/><br/>Consumer of 'Resource' class should be able to<br/>deserialize the payload based on that 'ResourceType'<br/>, by registering their concrete implementation of the 'Resource' class with 'ResourceType'.<br/> Type - string <br/>Required - false 
        private string _ResourceType;
        /// <summary>Types of policy service resources.<br/><br/>The following is the list of all the supported types for policy service &lt;field-name&gt;:&lt;record-type&gt; resource in an  API.<br/>It also includes nested/child resource types as well.<br/><br/>Consumer of 'Resource' class should be able to<br/>deserialize the payload based on that 'ResourceType'<br/>, by registering their concrete implementation of the 'Resource' class with 'ResourceType'.</summary>
        [Parameter(Mandatory = false)]
        public string ResourceType { 
            get { return _ResourceType; }
            set { 
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }
        private bool _ResourceTypeSpecified = false;

        ///Description - Identifier is used to track the same resource across <br/>multiple cluster.Along with the id field, this field<br/>is used to decide where to create, update or delete the particular resource.<br/><br/>In the case where the resource already exists, this attribute<br/>must be passed in to effect updates.<br/>This is controlled using the following considerations:<br/><br/>- '_revision' property is not set:<br/>There can be several scenarios when this can happen.<br/>- Creation of a new object<br/>- Forcefully overwrite an existing object<br/>- Single cluster setup<br/>- Multi cluster setup<br/><br/>- '_revision' property is passed in input where value of '_revision' property will be:<br/>- >=0 : If the value is greater than equal to zero, the<br/>API will check for revision match and perform the operation if<br/>succeeded, else the API will fail.<br/>- -1  : When a multi-cluster API is called with '_revision' value<br/>as '-1', then the local cluster is bypassed from<br/>revision checking and the other clusters are checked<br/>for revision match. The request is handled locally<br/>via an onward call to one of the other clusters. If<br/>"-1" is passed in as the revision in a local API call,<br/>then the call will simply bypass the revision<br/>checking and directly go to the API processing<br/>step (see examples below).<br/>Type - int32 <br/>Required - false 
        private int _Revision;
        /// <summary>Identifier is used to track the same resource across <br/>multiple cluster.Along with the id field, this field<br/>is used to decide where to create, update or delete the particular resource.<br/><br/>In the case where the resource already exists, this attribute<br/>must be passed in to effect updates.<br/>This is controlled using the following considerations:<br/><br/>- '_revision' property is not set:<br/>There can be several scenarios when this can happen.<br/>- Creation of a new object<br/>- Forcefully overwrite an existing object<br/>- Single cluster setup<br/>- Multi cluster setup<br/><br/>- '_revision' property is passed in input where value of '_revision' property will be:<br/>- &gt;=0 : If the value is greater than equal to zero, the<br/>API will check for revision match and perform the operation if<br/>succeeded, else the API will fail.<br/>- -1  : When a multi-cluster API is called with '_revision' value<br/>as '-1', then the local cluster is bypassed from<br/>revision checking and the other clusters are checked<br/>for revision match. The request is handled locally<br/>via an onward call to one of the other clusters. If<br/>&quot;-1&quot; is passed in as the revision in a local API call,<br/>then the call will simply bypass the revision<br/>checking and directly go to the API processing<br/>step (see examples below).</summary>
        [Parameter(Mandatory = false)]
        public int Revision { 
            get { return _Revision; }
            set { 
                _Revision = value;
                _RevisionSpecified = true;
            }
        }
        /// <summary>
        /// Revision defaults to 0, which the description treats as a request for a revision match,
        /// so only this flag shows whether it was supplied.
        /// </summary>
        private bool _RevisionSpecified = false;

        ///Description - Unique identifier of this resource. The ID of an object is an identifier chosen by the API consumer, and must be unique within the scope of the parent of the object. That is, it must be unique amongst all objects of the same type and parent type on a given level of the hierarchy. For example, a security policy named 'web-vlan40-sp' might choose an ID similar to that name. Valid characters are alphanumerics, underscore, dash, and period. Objects must be numbers and words separated by a single separator and cannot end with a separator. Separators are underscore, dash, and period.<br/>Type - string <br/>Required - false 
        private string _Id;
        /// <summary>Unique identifier of this resource. The ID of an object is an identifier chosen by the API consumer, and must be unique within the scope of the parent of the object. That is, it must be unique amongst all objects of the same type and parent type on a given level of the hierarchy. For example, a security policy named 'web-vlan40-sp' might choose an ID similar to that name. Valid characters are alphanumerics, underscore, dash, and period. Objects must be numbers and words separated by a single separator and cannot end with a separator. Separators are underscore, dash, and period.</summary>
        [Parameter(Mandatory = false)]
        public string Id { 
            get { return _Id; }
            set { 
                _Id = value;
                _IdSpecified = true;
            }
        }
        private bool _IdSpecified = false;

        protected override void ProcessRecord()
        {
            WriteDebug($"Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.DnsSecurityProfile");
            var localContent = new DnsSecurityProfile();
            if (_DescriptionSpecified) {
                localContent.Description = Description;
            }
            if (_SelfSpecified) {
                localContent.Self = Self;
            }
            if (_TtlSpecified) {
                localContent.Ttl = Ttl;
            }
            if (_DisplayNameSpecified) {
                localContent.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified) {
                localContent.Children = Children;
            }
            if (_TagsSpecified) {
                localContent.Tags = Tags;
            }
            if (_ResourceTypeSpecified) {
                localContent.ResourceType = ResourceType;
            }
            if (_RevisionSpecified) {
                localContent.Revision = Revision;
            }
            if (_IdSpecified) {
                localContent.Id = Id;
            }
            // Validation runs on the object exactly as it is built here. A null or empty result
            // means it passed.
            var validationResults = localContent.Validate();
            if (validationResults != null && validationResults.Any())
            {
                foreach (var error in validationResults)
                {
                    // One non-terminating error per problem, so the caller sees all of them before
                    // the cmdlet stops.
                    WriteError(new ErrorRecord(new ArgumentException(error.ErrorMessage), "", ErrorCategory.InvalidArgument, error));
                }
                // Thrown after the loop so the pipeline stops and no invalid DnsSecurityProfile is
                // written.
                throw new ArgumentException();
            }
            else
            {
                // Reached only when Validate returned null or no results.
                WriteObject(localContent);
            }
        }
    }
}
