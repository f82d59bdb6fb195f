/*
 * Builds a NestedExpression model from the command's parameters, validates it, and writes it to
 * the pipeline. Only Expressions is mandatory; every other parameter is optional. Each setter
 * records that its parameter was bound, and ProcessRecord copies only recorded values onto a fresh
 * model, so omitted properties keep the model's defaults, while explicit nulls, zeros and empty
 * strings are still copied. If Validate returns any result, each one is written as an error and an
 * exception stops the command, so no object is emitted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;

using EvteTo.Binding.OpenApi.Model.Validation;

using EvteTo.Bindings.Nsx.Policy;
using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Sdk.Nsx.Policy;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
   /// <summary>
   /// Nested expression represents set of conditions with conjunctions (AND/OR).
   /// </summary>
   [System.Management.Automation.CmdletAttribute("Initialize", "NestedExpression", ConfirmImpact = ConfirmImpact.None)]
   [OutputType(typeof(NestedExpression))]
   public class InitializeNestedExpression : PSCmdlet
   {
      /// <summary>
      /// Like every parameter here, this pairs a backing field with a flag. Only the setter sets
      /// the flag, and nothing clears it.
      /// </summary>
      private string _Description;
      private bool _DescriptionSpecified;
      [System.Management.Automation.ParameterAttribute(Mandatory = false)]
      public string Description
      {
         get
         {
            return _Description;
         }
         set
         {
            _Description = value;
            _DescriptionSpecified = true;
         }
      }

      private SelfResourceLink _Self;
      private bool _SelfSpecified;
      [System.Management.Automation.ParameterAttribute(Mandatory = false)]
      public SelfResourceLink Self
      {
         get
         {
            return _Self;
         }
         set
         {
            _Self = value;
            _SelfSpecified = true;
         }
      }

      private string _DisplayName;
      private bool _DisplayNameSpecified;
      [System.Management.Automation.ParameterAttribute(Mandatory = false)]
      public string DisplayName
      {
         get
         {
            return _DisplayName;
         }
         set
         {
            _DisplayName = value;
            _DisplayNameSpecified = true;
         }
      }

      /// <summary>
      /// Passed to the model as given. An explicit $null is copied as null, while an unbound
      /// Children leaves the model's default.
      /// </summary>
      private List<ChildPolicyConfigResource> _Children;
      private bool _ChildrenSpecified;
      [System.Management.Automation.ParameterAttribute(Mandatory = false)]
      public List<ChildPolicyConfigResource> Children
      {
         get
         {
            return _Children;
         }
         set
         {
            _Children = value;
            _ChildrenSpecified = true;
         }
      }

      /// <summary>
      /// Mandatory, so PowerShell binds Expressions before ProcessRecord runs. Whether an empty
      /// list is acceptable is decided by Validate, not by the cmdlet.
      /// </summary>
      private List<Expression> _Expressions;
      private bool _ExpressionsSpecified;
      [System.Management.Automation.ParameterAttribute(Mandatory = true)]
      public List<Expression> Expressions
      {
         get
         {
            return _Expressions;
         }
         set
         {
            _Expressions = value;
            _ExpressionsSpecified = true;
         }
      }

      private List<Tag> _Tags;
      private bool _TagsSpecified;
      [System.Management.Automation.ParameterAttribute(Mandatory = false)]
      public List<Tag> Tags
      {
         get
         {
            return _Tags;
         }
         set
         {
            _Tags = value;
            _TagsSpecified = true;
         }
      }

      private string _ResourceType;
      private bool _ResourceTypeSpecified;
      [System.Management.Automation.ParameterAttribute(Mandatory = false)]
      public string ResourceType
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

      /// <summary>
      /// An explicit Revision of 0 is copied because its flag is set. An unbound Revision is
      /// skipped even though the field also reads 0.
      /// </summary>
      private int _Revision;
      private bool _RevisionSpecified;
      [System.Management.Automation.ParameterAttribute(Mandatory = false)]
      public int Revision
      {
         get
         {
            return _Revision;
         }
         set
         {
            _Revision = value;
            _RevisionSpecified = true;
         }
      }

      private string _Id;
      private bool _IdSpecified;
      [System.Management.Automation.ParameterAttribute(Mandatory = false)]
      public string Id
      {
         get
         {
            return _Id;
         }
         set
         {
            _Id = value;
            _IdSpecified = true;
         }
      }

      /// <summary>
      /// Creates the model, copies each flagged value in declaration order, validates the result,
      /// and then either writes it once or throws after reporting every validation result.
      /// </summary>
      protected override void ProcessRecord()
      {
         // Visible only when debug output is enabled, for example with -Debug.
         this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.NestedExpression");

         NestedExpression obj = new NestedExpression();
         if (_DescriptionSpecified)
         {
            obj.Description = this.Description;
         }
         if (_SelfSpecified)
         {
            obj.Self = this.Self;
         }
         if (_DisplayNameSpecified)
         {
            obj.DisplayName = this.DisplayName;
         }
         if (_ChildrenSpecified)
         {
            obj.Children = this.Children;
         }
         // Always taken, since Expressions is mandatory, but kept in the same form as the optional
         // copies.
         if (_ExpressionsSpecified)
         {
            obj.Expressions = this.Expressions;
         }
         if (_TagsSpecified)
         {
            obj.Tags = this.Tags;
         }
         if (_ResourceTypeSpecified)
         {
            obj.ResourceType = this.ResourceType;
         }
         if (_RevisionSpecified)
         {
            obj.Revision = this.Revision;
         }
         if (_IdSpecified)
         {
            obj.Id = this.Id;
         }

         // Runs after all copies, so validation sees the same object that would be written.
         var validationResults = obj.Validate();
         if (validationResults != null && validationResults.Any())
         {
             foreach (var validationResult in validationResults)
             {
                 // Each error carries the InvalidArgument category and the validation result
                 // itself as its target object, so the failing result can be read back from the
                 // error record.
                 WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
             }
             // A parameterless exception makes the reported errors terminating. Without it, the
             // invalid object would fall through to WriteObject.
             throw new ArgumentException();
         }

         WriteObject(obj);
      }
   }
}
