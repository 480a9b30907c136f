/*
 * Keeps the application-wide GlobalClass pointed at whichever activity is in the foreground: set
 * on resume, cleared on pause or destroy.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Lang;


namespace MurshidApp
{

	[Activity (Label = "MyBaseActivity")]			
	public class MyBaseActivity : Activity
	{
		protected com.cybeto.MurshidApp.GlobalClass globalClass;
		
		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
			// Throws InvalidCastException unless the app's Application class is GlobalClass.
			globalClass = (com.cybeto.MurshidApp.GlobalClass) this.ApplicationContext;
		}
		
		protected override void OnResume ()
		{
			base.OnResume ();
			globalClass.SetCurrentActivity (this);
		}
		
		protected override void OnPause ()
		{
			base.OnPause ();
			ClearReferences ();
		}
		
		protected override void OnDestroy ()
		{
			base.OnDestroy ();
			ClearReferences ();
		}
		
		private void ClearReferences ()
		{
			Activity currActivity = globalClass.GetCurrentActivity ();
			// Clears only if still registered, so a late OnDestroy doesn't erase a newer
			// activity's registration.
			if (currActivity != null && currActivity.Equals (this))
			globalClass.SetCurrentActivity (null);
		}
	}

}
