// Stand-in for the vendor framework's code-table component: a component keyed by its code, with
// description, effective and expire dates.
using System;
using System.Runtime.Serialization;
using Welririx.Core.Business;

namespace Welririx.Core.Business
{
	public interface IComponentCode : IComponent
	{
		string Code { get; set; }
		string Description { get; set; }
		DateTime EffectiveDate { get; set; }
		DateTime ExpireDate { get; set; }
		DateTime AddedDateTime { get; }
		string AddedBy { get; }
		DateTime LastModifiedDateTime { get; }
		string LastModifiedBy { get; }
	}
}

namespace Welririx.Core.ComponentCode
{
	[Serializable]
	public abstract class ComponentCode : Component, IComponentCode
	{
		protected IComponentCodeData _componentCodeData;
		private string m_CommonID, m_CodeColumn, m_DescriptColumn, m_EffDateColumn, m_ExpDateColumn;

		protected ComponentCode() { }
		protected ComponentCode(SerializationInfo info, StreamingContext context) : base(info, context) { }

		/// <summary>Names the table and the columns that hold the code, description and dates.</summary>
		protected void Init(string table, string commonID, string codeColumn, string descriptColumn, string effDateColumn, string expDateColumn)
		{
			m_sTableName = table;
			m_CommonID = commonID;
			m_CodeColumn = codeColumn;
			m_DescriptColumn = descriptColumn;
			m_EffDateColumn = effDateColumn;
			m_ExpDateColumn = expDateColumn;
			if (KeyColumns.Count == 0) KeyColumns.Add(new Data.DBRef(table, codeColumn));
		}

		public virtual string Code
		{
			get { return (string)GetDataValue(m_CodeColumn); }
			set { SetDataValue(m_CodeColumn, value ?? NullDefault.StringDefault); }
		}

		public virtual string Description
		{
			get { return (string)GetDataValue(m_DescriptColumn); }
			set { SetDataValue(m_DescriptColumn, value ?? NullDefault.StringDefault); }
		}

		public virtual DateTime EffectiveDate
		{
			get { return (DateTime)GetDataValue(m_EffDateColumn); }
			set { SetDataValue(m_EffDateColumn, value); }
		}

		public virtual DateTime ExpireDate
		{
			get { return (DateTime)GetDataValue(m_ExpDateColumn); }
			set { SetDataValue(m_ExpDateColumn, value); }
		}

		public override bool IsEffective
		{
			get
			{
				DateTime today = ServerApplication.GetDateNow().Date;
				return (ExpireDate == NullDefault.DateTimeDefault || ExpireDate.Date >= today)
					&& (EffectiveDate == NullDefault.DateTimeDefault || EffectiveDate.Date <= today);
			}
		}

		/// <summary>The code is required.</summary>
		protected override Result CheckAllRequired()
		{
			Result r = base.CheckAllRequired();
			if (IsEmptyValue(Code)) r += RequiredResult("Code");
			return r;
		}
	}
}
