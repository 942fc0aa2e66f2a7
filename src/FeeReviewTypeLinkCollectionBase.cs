using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Attributes;
using Welririx.Core.Business;

using Welririx.SELTAVO;
using Welririx.SELTAVO.TradeLicense;

namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// <para>Auto-generated business superclass <c>FeeReviewTypeLinkCollectionBase</c> 
	/// for the {@link FeeReviewTypeLink} business component.</para>
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class FeeReviewTypeLinkCollectionBase : LinkComponentCollection, IFeeReviewTypeLinkCollectionBase
	{
		private FeeReviewTypeLinkBase.FeeReviewTypeLinkBaseData _feeReviewTypeLinkBaseData = new FeeReviewTypeLinkBase.FeeReviewTypeLinkBaseData();

		//----------------------------------------------------------------------
		// Constructors
		//----------------------------------------------------------------------

		// ------------------------------------------------------------
		/// <summary>
		/// Constructor.
		/// </summary>
		public FeeReviewTypeLinkCollectionBase()
		{
			m_sTableName = "TRADEFEEREVIEWTYPELINK";
			KeyColumns.Add(new DBRef(m_sTableName, "APTRADEFEETYPEKEY"));
			KeyColumns.Add(new DBRef(m_sTableName, "APTRADEREVIEWTYPEKEY"));
			ParentLinkages.Add(new DBParentLinkage("APTRADEFEETYPEKEY", "APTRADEFEETYPEKEY", "TRADEFEETYPE"));
			ParentLinkages.Add(new DBParentLinkage("APTRADEREVIEWTYPEKEY", "APTRADEREVIEWTYPEKEY", "TRADEREVIEWTYPE"));
            this.SetDefaultValues();
		}
		#region Constructors
		public FeeReviewTypeLinkCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "TRADEFEEREVIEWTYPELINK";
			KeyColumns.Add(new DBRef(m_sTableName, "APTRADEFEETYPEKEY"));
			KeyColumns.Add(new DBRef(m_sTableName, "APTRADEREVIEWTYPEKEY"));
			ParentLinkages.Add(new DBParentLinkage("APTRADEFEETYPEKEY", "APTRADEFEETYPEKEY", "TRADEFEETYPE"));
			ParentLinkages.Add(new DBParentLinkage("APTRADEREVIEWTYPEKEY", "APTRADEREVIEWTYPEKEY", "TRADEREVIEWTYPE"));
            this.SetDefaultValues();
		}
		#endregion
		//----------------------------------------------------------------------
         // Overridden methods
         //----------------------------------------------------------------------
        #region overridden methods
		protected override string ChildMoniker 
		{
			get 
			{ 
				return "Welririx.SELTAVO.TradeLicense.FeeReviewTypeLink";
			}
		}

		#endregion

		//----------------------------------------------------------------------
        // Public properties
        //----------------------------------------------------------------------

		/// <summary>
		/// <para>
		/// Gets or sets {@link FeeType} for the component.</para>
		/// <para>The pData Base for this property is set to: <c>TRADEFEETYPE</c></para>
		/// <para>The pData Base user pData Base name for this property is set to: <c>TRADEFEEREVIEWTYPELINK</c></para>
		/// </summary>
		public virtual int FeeType
		{
			get	{ return _feeReviewTypeLinkBaseData.APTRADEFEETYPEKEY; }
			set
			{
				bool internalNotify = false;
				bool externalNotify = false;
				if (_feeReviewTypeLinkBaseData.APTRADEFEETYPEKEY != value)
				{
					_feeReviewTypeLinkBaseData.SetDirty("APTRADEFEETYPEKEY");
					externalNotify = true;
                    IsValid = false;
                    IsLoaded = false;
					internalNotify = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_feeReviewTypeLinkBaseData.SetNull("APTRADEFEETYPEKEY");
					_feeReviewTypeLinkBaseData.APTRADEFEETYPEKEY = NullDefault.IntDefault;
				}
				else
				{
					_feeReviewTypeLinkBaseData.SetNotNull("APTRADEFEETYPEKEY");
					_feeReviewTypeLinkBaseData.APTRADEFEETYPEKEY = value;
				}
				if (internalNotify)
					NotifyParent();
				if (externalNotify)
					InternalOnPropertyChanged("APTRADEFEETYPEKEY", _feeReviewTypeLinkBaseData.APTRADEFEETYPEKEY);
			}
		}

		/// <summary>
		/// <para>
		/// Gets or sets {@link ReviewType} for the component.</para>
		/// <para>The pData Base for this property is set to: <c>TRADEREVIEWTYPE</c></para>
		/// <para>The pData Base user pData Base name for this property is set to: <c>TRADEFEEREVIEWTYPELINK</c></para>
		/// </summary>
		public virtual int ReviewType
		{
			get	{ return _feeReviewTypeLinkBaseData.APTRADEREVIEWTYPEKEY; }
			set
			{
				bool internalNotify = false;
				bool externalNotify = false;
				if (_feeReviewTypeLinkBaseData.APTRADEREVIEWTYPEKEY != value)
				{
					_feeReviewTypeLinkBaseData.SetDirty("APTRADEREVIEWTYPEKEY");
					externalNotify = true;
                    IsValid = false;
                    IsLoaded = false;
					internalNotify = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_feeReviewTypeLinkBaseData.SetNull("APTRADEREVIEWTYPEKEY");
					_feeReviewTypeLinkBaseData.APTRADEREVIEWTYPEKEY = NullDefault.IntDefault;
				}
				else
				{
					_feeReviewTypeLinkBaseData.SetNotNull("APTRADEREVIEWTYPEKEY");
					_feeReviewTypeLinkBaseData.APTRADEREVIEWTYPEKEY = value;
				}
				if (internalNotify)
					NotifyParent();
				if (externalNotify)
					InternalOnPropertyChanged("APTRADEREVIEWTYPEKEY", _feeReviewTypeLinkBaseData.APTRADEREVIEWTYPEKEY);
			}
		}

		public override string SystemLicense
		{
			get { return "SELTAVO Trade Licensing"; }
		}

		[ClientVisibility(ClientVisibility.VisibilityLevel.ClientAndSoap)]
		public override IComponentData UnderlyingDataStore
		{
			get	{ return (IComponentData)_feeReviewTypeLinkBaseData; }
		}

		/// <summary>
		/// Get the value of a property of the component.
		/// </summary>
		/// <param name="name">The name of the property to get.</param>
		/// <returns>The value of the component's property.</returns>
		public override object GetDataValue(string name)
        {
            object result = null;
            switch(name.ToUpper())
            {
				case "APTRADEFEETYPEKEY":
					result = _feeReviewTypeLinkBaseData.APTRADEFEETYPEKEY;
					break;
				case "APTRADEREVIEWTYPEKEY":
					result = _feeReviewTypeLinkBaseData.APTRADEREVIEWTYPEKEY;
					break;
				default:
					result = base.GetDataValue(name);
					break;
			}
			return result;
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return FeeReviewTypeLinkBase.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return FeeReviewTypeLinkBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Dynamically sets a value of a property.
		/// </summary>
		/// <param name="name">The name of the property to set.</param>
		/// <param name="value">The value to set the property to.</param>
		/// <returns>A result object indicating success or failure.</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch (name.ToUpper())
            {
				case "APTRADEFEETYPEKEY":
					if (value is int)
					{
						if (((int)value) != _feeReviewTypeLinkBaseData.APTRADEFEETYPEKEY)
						{
							_feeReviewTypeLinkBaseData.SetDirty("APTRADEFEETYPEKEY");
							IsValid = false;
							IsLoaded = false;
							_feeReviewTypeLinkBaseData.APTRADEFEETYPEKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("APTRADEFEETYPEKEY", _feeReviewTypeLinkBaseData.APTRADEFEETYPEKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							_feeReviewTypeLinkBaseData.SetNull("APTRADEFEETYPEKEY");
						else
							_feeReviewTypeLinkBaseData.SetNotNull("APTRADEFEETYPEKEY");
					}
					else
						result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, typeof(int).FullName, Convert.ToString(value)));
					break;
				case "APTRADEREVIEWTYPEKEY":
					if (value is int)
					{
						if (((int)value) != _feeReviewTypeLinkBaseData.APTRADEREVIEWTYPEKEY)
						{
							_feeReviewTypeLinkBaseData.SetDirty("APTRADEREVIEWTYPEKEY");
							IsValid = false;
							IsLoaded = false;
							_feeReviewTypeLinkBaseData.APTRADEREVIEWTYPEKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("APTRADEREVIEWTYPEKEY", _feeReviewTypeLinkBaseData.APTRADEREVIEWTYPEKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							_feeReviewTypeLinkBaseData.SetNull("APTRADEREVIEWTYPEKEY");
						else
							_feeReviewTypeLinkBaseData.SetNotNull("APTRADEREVIEWTYPEKEY");
					}
					else
						result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, typeof(int).FullName, Convert.ToString(value)));
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}

		public override void SetDefaultValues()
		{
			_feeReviewTypeLinkBaseData.ADDBY = NullDefault.StringDefault;
			_feeReviewTypeLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_feeReviewTypeLinkBaseData.APTRADEFEETYPEKEY = NullDefault.IntDefault;
			_feeReviewTypeLinkBaseData.APTRADEREVIEWTYPEKEY = NullDefault.IntDefault;
			_feeReviewTypeLinkBaseData.MODBY = NullDefault.StringDefault;
			_feeReviewTypeLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
	}
}
