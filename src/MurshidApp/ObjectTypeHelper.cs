namespace MurshidApp
{
	/// <summary>
	/// Gets back the item that a list adapter handed out wrapped in a Java object.
	/// </summary>
	public static class ObjectTypeHelper
	{
		/// <summary>
		/// The wrapper keeps the item in its Instance property.
		/// </summary>
		public static T Cast<T>(this Java.Lang.Object obj) where T : class
		{
			var propertyInfo = obj.GetType().GetProperty("Instance");
			return propertyInfo == null ? null : propertyInfo.GetValue(obj, null) as T;
		}
	}
}
