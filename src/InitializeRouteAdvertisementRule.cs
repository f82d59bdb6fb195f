using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Sdk.Nsx.Policy.Initialize;

#pragma warning disable 0108



namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    #pragma warning restore 0108

    /// <summary>
    /// Cmdlet that builds a RouteAdvertisementRule. Name and Action are mandatory; Subnets, types
    /// and the prefix operator are optional.
    /// </summary>
    [Cmdlet("Initialize","RouteAdvertisementRule", ConfirmImpact=ConfirmImpact.None)]
    [OutputType(new System.Type[] { typeof(RouteAdvertisementRule) })]
    public class InitializeRouteAdvertisementRule : PSCmdlet
    {
        #region PowerShell Parameters

        #region Subnets

        /// <summary>
        /// <para type="description">List of network addresses in CIDR format. It is a mandatory field if route_advertisement_types is empty or one of STATIC_ROUTES, IPSEC_LOCAL_IP, or TIER1_CONNECTED is present in route_advertisement_types.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<string> Subnets
        {
            get { return _Subnets; }
            // An empty Subnets list still sets the flag, so it is copied onto the model, unlike an
            // unbound Subnets.
            set { _Subnets = value; _SubnetsSpecified = true; }
        }

        private List<string> _Subnets;
        private bool _SubnetsSpecified;
        #endregion


        #region Action

        /// <summary>
        /// <para type="description">Allow routes matching prefixes or deny routes matching prefixes.</para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public RouteAdvertisementRule.ActionEnum Action
        {
            get { return _Action; }
            // Action is mandatory, so this flag is always true when ProcessRecord runs, even when
            // the bound value is the enum's default member.
            set { _Action = value; _ActionSpecified = true; }
        }

        private RouteAdvertisementRule.ActionEnum _Action;
        private bool _ActionSpecified;
        #endregion


        #region RouteAdvertisementTypes

        /// <summary>
        /// <para type="description">RouteAdvertisementRule_Route_Advertisement_Types</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<RouteAdvertisementRule.RouteAdvertisementTypesEnum> RouteAdvertisementTypes
        {
            get { return _RouteAdvertisementTypes; }
            set { _RouteAdvertisementTypes = value; _RouteAdvertisementTypesSpecified = true; }
        }

        private List<RouteAdvertisementRule.RouteAdvertisementTypesEnum> _RouteAdvertisementTypes;
        private bool _RouteAdvertisementTypesSpecified;
        #endregion


        #region PrefixOperator

        /// <summary>
        /// <para type="description">Operator to be applied on prefixes. When &apos;prefix_operator&apos; is GE, and the prefix in above example should get applied to all prefixes which are equal to or longer than prefix length mention in prefix, in this case /24. If it is EQ, then filter gets applied to /24 only.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public RouteAdvertisementRule.PrefixOperatorEnum PrefixOperator
        {
            get { return _PrefixOperator; }
            // The flag is needed because the enum default would otherwise be indistinguishable
            // from an explicit choice.
            set { _PrefixOperator = value; _PrefixOperatorSpecified = true; }
        }

        private RouteAdvertisementRule.PrefixOperatorEnum _PrefixOperator;
        private bool _PrefixOperatorSpecified;
        #endregion


        #region Name

        /// <summary>
        /// <para type="description">Displays the unique display name of the route advertisement rule.</para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; _NameSpecified = true; }
        }

        private string _Name;
        private bool _NameSpecified;
        #endregion


        #endregion

        #region Cmdlet Overrides

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.RouteAdvertisementRule");

            var item = new RouteAdvertisementRule();
            
            // Only the values the caller bound are copied, so the model defaults survive for
            // anything left out. The order of these copies does not matter because each sets a
            // separate member.
            if (_NameSpecified)
            {
                item.Name = Name;
            }

            if (_RouteAdvertisementTypesSpecified)
            {
                item.RouteAdvertisementTypes = RouteAdvertisementTypes;
            }

            if (_PrefixOperatorSpecified)
            {
                item.PrefixOperator = PrefixOperator;
            }

            if (_SubnetsSpecified)
            {
                item.Subnets = Subnets;
            }

            if (_ActionSpecified)
            {
                item.Action = Action;
            }

            
            // Validation runs after every copy, so rules that span fields, such as Subnets
            // depending on RouteAdvertisementTypes, see the final values.
            var validationResults = item.Validate();

            if (validationResults != null && validationResults.Any())
            {
                foreach(var validationResult in validationResults)
                {
                    WriteError(new ErrorRecord(new System.ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
                }

                // The error records have already been written. This throw stops the pipeline so
                // that no invalid rule is emitted.
                throw new System.ArgumentException();
            }
        
            WriteObject(item);
        }        

        #endregion
    }
}
