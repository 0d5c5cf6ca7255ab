using System;
namespace System.Runtime.CompilerServices{
	/// <summary>
	/// Lets extension methods compile on a framework target that lacks this attribute.
	/// </summary>
	[AttributeUsage(AttributeTargets.Assembly | AttributeTargets.Class | AttributeTargets.Method)]
	public sealed class ExtensionAttribute : Attribute{
		public ExtensionAttribute(){
			return;
		}
	}
}
