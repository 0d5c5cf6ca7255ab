using System;
namespace System{
	/// <summary>
	/// Parameterless delegate declared in the System namespace for code that expects it there.
	/// </summary>
	public delegate void Action();
}
