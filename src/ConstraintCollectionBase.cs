namespace Welririx.SELTAVO.TradeLicense
{
	using System;
	using System.Diagnostics.CodeAnalysis;
	using System.Globalization;
	using System.Resources;
	using System.Runtime.CompilerServices;
	using System.CodeDom.Compiler;
	using System.Runtime.Serialization;
	using System.Security.Permissions;
	using System.Xml.Schema;
	using System.Xml.Serialization;

	using Welririx.Core;
	using Welririx.Core.Attributes;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	using Welririx.Core.Data.Paging;

	/// <exclude/>
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Generated code.")]
	[SuppressMessage("Microsoft.Design", "CA1053:StaticHolderTypesShouldNotHaveConstructors", Justification="Generated code.")]
	[SuppressMessage("Microsoft.Performance", "CA1813:AvoidUnsealedAttributes", Justification="Generated code.")]
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class ConstraintCollectionBase : ComponentCollection, IConstraintCollectionBase
	{
		private ConstraintBase.ConstraintBaseData _constraintBaseData = new ConstraintBase.ConstraintBaseData();

		public ConstraintCollectionBase()
		{
			m_sTableName = "TRADECONSTRAINTS";
			KeyColumns.Add(new DBRef(m_sTableName, "TRADECONSTRAINTSKEY"));
			ParentLinkages.Add(new DBParentLinkage("LICTYPEKEY", "APTRADEDEFNKEY", "TRADELICTYPE"));
			ParentLinkages.Add(new DBParentLinkage("MILESTONE", "APTRADEPROCESSSTATEKEY", "TRADEPROCESSSTATE"));
			SetDefaultValues();
		}
		public ConstraintCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "TRADECONSTRAINTS";
			KeyColumns.Add(new DBRef(m_sTableName, "TRADECONSTRAINTSKEY"));
			ParentLinkages.Add(new DBParentLinkage("LICTYPEKEY", "APTRADEDEFNKEY", "TRADELICTYPE"));
			ParentLinkages.Add(new DBParentLinkage("MILESTONE", "APTRADEPROCESSSTATEKEY", "TRADEPROCESSSTATE"));
			SetDefaultValues();
		}
		/// <exclude/>
		protected override string ChildMoniker
		{
			get { return "Welririx.SELTAVO.TradeLicense.Constraint"; }
		}
		/// <summary>
		/// Gets or sets the value of ConstraintKey.
		/// </summary>
		/// <value>
		/// ConstraintKey is a primary key of data type int.
		/// </value>
		public virtual int ConstraintKey
		{
			get
			{
				return _constraintBaseData.TRADECONSTRAINTSKEY;
			}
			set
			{
				bool notify = false;
				bool internalOnPropertyChanged =false;
				if (_constraintBaseData.TRADECONSTRAINTSKEY != value)
				{
					_constraintBaseData.SetDirty("TRADECONSTRAINTSKEY");
					internalOnPropertyChanged = true;
					IsValid = false;
					IsLoaded = false;
					notify = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_constraintBaseData.SetNull("TRADECONSTRAINTSKEY");
					_constraintBaseData.TRADECONSTRAINTSKEY=NullDefault.IntDefault;
				}
				else
				{
					_constraintBaseData.SetNotNull("TRADECONSTRAINTSKEY");
					_constraintBaseData.TRADECONSTRAINTSKEY=value;
				}
				if (notify)
				{
					NotifyParent();
				}
				if (internalOnPropertyChanged)
				{
					InternalOnPropertyChanged("TRADECONSTRAINTSKEY", _constraintBaseData.TRADECONSTRAINTSKEY);
				}
			}
		}

		/// <summary>
		/// Gets or sets the value of LicenseTypeKey.
		/// </summary>
		/// <value>
		/// LicenseTypeKey is a nullable field of data type int.
		/// </value>
		public virtual int LicenseTypeKey
		{
			get
			{
				if (CanAutoLoad("LICTYPEKEY"))
				{
					LoadByKey();
				}
				return _constraintBaseData.LICTYPEKEY;
			}
			set
			{
				if (CanAutoLoad("LICTYPEKEY"))
				{
					LoadByKey();
				}
				bool internalOnPropertyChanged = false;
				if (_constraintBaseData.LICTYPEKEY != value)
				{
					_constraintBaseData.SetDirty("LICTYPEKEY");
					internalOnPropertyChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_constraintBaseData.SetNull("LICTYPEKEY");
					_constraintBaseData.LICTYPEKEY=NullDefault.IntDefault;
				}
				else
				{
					_constraintBaseData.SetNotNull("LICTYPEKEY");
					_constraintBaseData.LICTYPEKEY=value;
				}
				if (internalOnPropertyChanged)
				{
					InternalOnPropertyChanged("LICTYPEKEY", _constraintBaseData.LICTYPEKEY);
				}
			}
		}

		/// <summary>
		/// Gets or sets the value of Milestone.
		/// </summary>
		/// <value>
		/// Milestone is a nullable field of data type int.
		/// </value>
		public virtual int Milestone
		{
			get
			{
				if (CanAutoLoad("MILESTONE"))
				{
					LoadByKey();
				}
				return _constraintBaseData.MILESTONE;
			}
			set
			{
				if (CanAutoLoad("MILESTONE"))
				{
					LoadByKey();
				}
				bool internalOnPropertyChanged = false;
				if (_constraintBaseData.MILESTONE != value)
				{
					_constraintBaseData.SetDirty("MILESTONE");
					internalOnPropertyChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_constraintBaseData.SetNull("MILESTONE");
					_constraintBaseData.MILESTONE=NullDefault.IntDefault;
				}
				else
				{
					_constraintBaseData.SetNotNull("MILESTONE");
					_constraintBaseData.MILESTONE=value;
				}
				if (internalOnPropertyChanged)
				{
					InternalOnPropertyChanged("MILESTONE", _constraintBaseData.MILESTONE);
				}
			}
		}

		/// <exclude/>
		public override string SystemLicense
		{
			get { return "SELTAVO Trade Licensing"; }
		}
		/// <exclude/>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Visible)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _constraintBaseData;
			}
		}
		/// <overloads>Gets the value of a property</overloads>
		/// <summary>
		/// Gets the value from the data entity.
		/// </summary>
		/// <param name="name">Name of the enumerated to return. For example, to return the value of the <see cref="LicenseTypeKey"/> property, pass in "LICTYPEKEY".</param>
		/// <returns>Returns an <see cref="System.Object"/> containing the value of the specified property.</returns>
		/// <include file='CoreComponent.doc.xml' path='docs/doc[@for="CoreComponent.GetDataValue"]/*' />
		public override object GetDataValue(string name)
		{
			object oValue = null;
			switch(name.ToUpper())
			{
				case "LICTYPEKEY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _constraintBaseData.LICTYPEKEY;
					break;
				}
				case "MILESTONE":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _constraintBaseData.MILESTONE;
					break;
				}
				case "TRADECONSTRAINTSKEY":
				{
					oValue = _constraintBaseData.TRADECONSTRAINTSKEY;
					break;
				}
				default: 
				{
					oValue = base.GetDataValue(name);
					break;
				}
			}
			return oValue;
		}
		/// <exclude/>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return ConstraintBase.GetSchemaTable(out oTable);
		}
		/// <exclude/>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return ConstraintBase.GetSchemaTable(out oTable);
		}
		/// <overloads>Sets the value of a property</overloads>
		/// <summary>
		/// Sets the value for a component.
		/// </summary>
		/// <param name="name">Name of the enumerated to modify.</param>
		/// <param name="value"><see cref="System.Object"/> containing the new value of the specified property.</param>
		/// <returns>Returns a <see cref="Result"/> indicating the results of setting the data value.</returns>
		/// <include file='CoreComponent.doc.xml' path='docs/doc[@for="CoreComponent.SetDataValue"]/*' />
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch(name.ToUpper(CultureInfo.InvariantCulture))
			{
				case "LICTYPEKEY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _constraintBaseData.LICTYPEKEY)
						{
							_constraintBaseData.SetDirty("LICTYPEKEY");
							_constraintBaseData.LICTYPEKEY = (int)value;
							InternalOnPropertyChanged("LICTYPEKEY", _constraintBaseData.LICTYPEKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							_constraintBaseData.SetNull("LICTYPEKEY");
						else
							_constraintBaseData.SetNotNull("LICTYPEKEY");
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value, CultureInfo.CurrentCulture)));
					}
				   break;
				}
				case "MILESTONE":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _constraintBaseData.MILESTONE)
						{
							_constraintBaseData.SetDirty("MILESTONE");
							_constraintBaseData.MILESTONE = (int)value;
							InternalOnPropertyChanged("MILESTONE", _constraintBaseData.MILESTONE);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							_constraintBaseData.SetNull("MILESTONE");
						else
							_constraintBaseData.SetNotNull("MILESTONE");
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value, CultureInfo.CurrentCulture)));
					}
				   break;
				}
				case "TRADECONSTRAINTSKEY":
				{
					if (value is int)
					{
						if ((int)value != _constraintBaseData.TRADECONSTRAINTSKEY)
						{
							_constraintBaseData.SetDirty("TRADECONSTRAINTSKEY");
							IsValid = false;
							IsLoaded = false;
							_constraintBaseData.TRADECONSTRAINTSKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("TRADECONSTRAINTSKEY", _constraintBaseData.TRADECONSTRAINTSKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							_constraintBaseData.SetNull("TRADECONSTRAINTSKEY");
						else
							_constraintBaseData.SetNotNull("TRADECONSTRAINTSKEY");
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value, CultureInfo.CurrentCulture)));
					}
				   break;
				}
				default:
				{
					result = base.SetDataValue(name,value);
					break;
				}
			}
			return result;
		}
		/// <exclude/>
		public override void SetDefaultValues()
		{
			_constraintBaseData.ADDBY = NullDefault.StringDefault;
			_constraintBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_constraintBaseData.CONSTRAINTCONTROLTYPE = NullDefault.IntDefault;
			_constraintBaseData.CONSTRAINTNAME = NullDefault.StringDefault;
			_constraintBaseData.LICTYPEKEY = NullDefault.IntDefault;
			_constraintBaseData.MILESTONE = NullDefault.IntDefault;
			_constraintBaseData.MODBY = NullDefault.StringDefault;
			_constraintBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_constraintBaseData.SETTING = 1;
			_constraintBaseData.TRADECONSTRAINTSKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}
	}
}
