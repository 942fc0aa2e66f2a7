// Stand-in for the framework's link components (a component of a link table, keyed by the keys
// of the tables it links), their collections, the keyed component list and the cloning rule.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using Welririx.Core.AccessControl;
using Welririx.Core.Data;

namespace Welririx.Core.Business
{
	/// <summary>A component of a link table.</summary>
	[Serializable]
	public abstract class LinkComponent : Component
	{
		protected LinkComponent() { }
		protected LinkComponent(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	public interface ILinkComponentCollection : IComponentCollection { }

	/// <summary>A collection of link components.</summary>
	[Serializable]
	public abstract class LinkComponentCollection : ComponentCollection, ILinkComponentCollection
	{
		protected LinkComponentCollection() { }
		protected LinkComponentCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	/// <summary>Components kept by an identifier, in the order they were added; enumerates DictionaryEntry (key, component).</summary>
	[Serializable]
	public class ComponentList : IEnumerable
	{
		private readonly OrderedDictionary m_Items = new OrderedDictionary();

		public ComponentList() { }
		public ComponentList(IAccessUser user) { UserInfo = user; }

		public IAccessUser UserInfo { get; set; }
		public int Count { get { return m_Items.Count; } }
		public IComponent this[int index] { get { return (IComponent)m_Items[index]; } }
		public IComponent this[string id] { get { return GetByID(id); } }

		public Result Add(IComponent item, string id)
		{
			if (m_Items.Contains(id)) return new Result((long)Error.Component_ErrorInvalidValue, ResultSeverity.Error, "The list already holds " + id + ".");
			m_Items.Add(id, item);
			return Result.Success;
		}

		/// <summary>Adds an item under the next free number.</summary>
		public Result Add(IComponent item)
		{
			int n = m_Items.Count;
			while (m_Items.Contains(n.ToString())) n++;
			return Add(item, n.ToString());
		}

		public IComponent GetByID(string id) { return m_Items.Contains(id) ? (IComponent)m_Items[id] : null; }
		public bool Contains(string id) { return m_Items.Contains(id); }
		public void Remove(string id) { m_Items.Remove(id); }
		public void Clear() { m_Items.Clear(); }
		public IEnumerator GetEnumerator() { return m_Items.GetEnumerator(); }
	}

	/// <summary>Values that a clone takes instead of the source's: "Property.KeyProperty" names the column (by common ID) to replace.</summary>
	[Serializable]
	public class ReplacementRules : IEnumerable<KeyValuePair<string, object>>
	{
		private readonly Dictionary<string, object> m_Rules = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
		public void Add(string path, object value) { m_Rules[path] = value; }
		public void Add(string path, object value, bool recursive) { m_Rules[path] = value; }
		public int Count { get { return m_Rules.Count; } }
		public IEnumerator<KeyValuePair<string, object>> GetEnumerator() { return m_Rules.GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
	}

	/// <summary>How a component is cloned: from which root, with which values replaced.</summary>
	[Serializable]
	public class CloningRule
	{
		public string Root;
		public ReplacementRules m_oReplacementRules = new ReplacementRules();
		public CloningRule(string root) { Root = root; }
	}
}
