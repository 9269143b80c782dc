using System;

public static class ObjectExt
{
	/// <summary>The selector's value of obj, or the default when obj is null.</summary>
	public static TResult SafeArg<T, TResult>(this T obj, Func<T, TResult> selector) where T : class
	{
		return obj == null ? default(TResult) : selector(obj);
	}
}
