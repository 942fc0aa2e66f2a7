// Stand-in for the framework's attribute that says how far a member is shown to clients.
using System;

namespace Welririx.Core.Attributes
{
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public class ClientVisibility : Attribute
	{
		public enum VisibilityLevel { None, Data, Internal, Hidden, Public, Full }
		public VisibilityLevel Level { get; private set; }
		public ClientVisibility(VisibilityLevel level) { Level = level; }
	}
}
