// Stand-in for the vendor framework's component data store: the typed fields live in the
// generated data classes; the base keeps the dirty and null flags by column name. Every column is
// null until a value is set.
using System;
using System.Collections.Generic;

namespace Welririx.Core.Business
{
	public interface IComponentData
	{
		int GetColumnIndex(string name);
		void SetDirty(string name);
		void SetNull(string name);
		void SetNotNull(string name);
		bool IsDirty(string name);
		bool IsNull(string name);
		bool IsAnyDirty { get; }
		void ClearDirty();
	}

	[Serializable]
	public class ComponentDataMemento
	{
		public object State;
		public ComponentDataMemento(object state) { State = state; }
	}

	public interface IOriginator<TMemento>
	{
		TMemento CreateMemento();
		void SetMemento(TMemento memento);
	}

	[Serializable]
	public abstract class ComponentData<T> : IComponentData, IOriginator<ComponentDataMemento> where T : ComponentData<T>, new()
	{
		private HashSet<string> m_Dirty = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
		private HashSet<string> m_NotNull = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

		protected ComponentData() { }
		protected ComponentData(int columnCount) { }

		public abstract int GetColumnIndex(string name);
		protected abstract void Copy(T from, T to);

		public void SetDirty(string name) { m_Dirty.Add(name); }
		public void SetNull(string name) { m_NotNull.Remove(name); }
		public void SetNotNull(string name) { m_NotNull.Add(name); }
		public bool IsDirty(string name) { return m_Dirty.Contains(name); }
		public bool IsNull(string name) { return !m_NotNull.Contains(name); }
		public bool IsAnyDirty { get { return m_Dirty.Count > 0; } }
		public void ClearDirty() { m_Dirty.Clear(); }

		public ComponentDataMemento CreateMemento()
		{
			T copy = new T();
			Copy((T)this, copy);
			copy.m_Dirty = new HashSet<string>(m_Dirty, StringComparer.OrdinalIgnoreCase);
			copy.m_NotNull = new HashSet<string>(m_NotNull, StringComparer.OrdinalIgnoreCase);
			return new ComponentDataMemento(copy);
		}

		public void SetMemento(ComponentDataMemento memento)
		{
			T state = (T)memento.State;
			Copy(state, (T)this);
			m_Dirty = new HashSet<string>(state.m_Dirty, StringComparer.OrdinalIgnoreCase);
			m_NotNull = new HashSet<string>(state.m_NotNull, StringComparer.OrdinalIgnoreCase);
		}
	}
}

namespace Welririx.Core.ComponentCode
{
	using Welririx.Core.Business;

	public interface IComponentCodeData : IComponentData
	{
		string CODE { get; set; }
		string DESCRIPT { get; set; }
		DateTime EFFDATE { get; set; }
		DateTime EXPDATE { get; set; }
		string ADDBY { get; set; }
		DateTime ADDDTTM { get; set; }
		string MODBY { get; set; }
		DateTime MODDTTM { get; set; }
	}

	/// <summary>The data of a code-table component: code, description, dates and stamps.</summary>
	[Serializable]
	public abstract class ComponentCodeData<T> : ComponentData<T>, IComponentCodeData where T : ComponentCodeData<T>, new()
	{
		public string CODE { get; set; }
		public string DESCRIPT { get; set; }
		public DateTime EFFDATE { get; set; }
		public DateTime EXPDATE { get; set; }
		public string ADDBY { get; set; }
		public DateTime ADDDTTM { get; set; }
		public string MODBY { get; set; }
		public DateTime MODDTTM { get; set; }

		protected ComponentCodeData() { }
		protected ComponentCodeData(int columnCount) : base(columnCount) { }
	}
}
