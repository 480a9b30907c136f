/*
 * The application object lives for the whole process and keeps shared state in public properties
 * that any code holding it can read and set: the current activity, chosen names, page counters,
 * profile data and login details. At startup it builds one service client over HTTPS with basic
 * authentication and one-minute timeouts. The endpoint and credentials are read from environment
 * variables. IsReachable checks for an active connected network, then requests a web page to
 * confirm internet access.
 */
using System;
using System.Net;
using System.Collections.Generic;
using System.ServiceModel;
using Android.App;
using Android.Net;

namespace com.cybeto.MurshidApp
{
	[Application (Name="com.cybeto.MurshidApp.GlobalClass")]

	public class GlobalClass : Application
	{
		public override void OnCreate ()
		{
			base.OnCreate ();
			// The client is built once at startup. Calling ConnectToClient again replaces the
			// field with a new client.
			ConnectToClient ();
		}

		private Activity _currentActivity;

		public Activity GetCurrentActivity()
		{
			return _currentActivity;
		}

		public void SetCurrentActivity(Activity currentActivity) {
			_currentActivity = currentActivity;
		}
			
		/// <summary>
		/// The Android runtime uses this constructor to wrap the existing Java object.
		/// </summary>
		public GlobalClass(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer){}

		public byte[] AdverisementImage {get; set;}

		public string CategoryName {get; set;}

		public string BusinessTypeName {get; set;}

		public string LocationName {get; set;}

		public int pageNumber { get; set; }

		public int searchPageNumber { get; set; }

		public List<ProfileData> ProfileDataList {get; set; }

		public ProfileData ProfileData { get; set; }

		public UserData UserData { get; set; }

		public bool userIsLoggedIn { get; set; }

		public Guid UserId { get; set; }

		public MurshidServiceClient client;

		public MurshidServiceClient ConnectToClient()
		{
			var binding = new BasicHttpsBinding()
			{
				Name = "basicHttpsBinding",
				MaxReceivedMessageSize = 256000,
			};

			// The quotas allow huge arrays and strings of up to 5,242,880 characters, but
			// MaxReceivedMessageSize still caps each whole message at 256,000 bytes.
			binding.ReaderQuotas.MaxArrayLength = int.MaxValue - 1;
			binding.ReaderQuotas.MaxStringContentLength = 5 * 1024 * 1024;
			binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.Basic;

			// Hours 0, minutes 1, seconds 0 gives one minute, used for the send, open and receive
			// timeouts.
			var timeout = new TimeSpan(0, 1, 0);
			binding.SendTimeout = timeout;
			binding.OpenTimeout = timeout;
			binding.ReceiveTimeout = timeout;

			// MURSHID_SERVICE_URL points the app at another copy of the service.
			client = new MurshidServiceClient(binding, new EndpointAddress(Environment.GetEnvironmentVariable("MURSHID_SERVICE_URL") ?? "https://services.directory.example/MurshidService.svc?wsdl"));

			// The service account comes from the MURSHID_SERVICE_USERNAME and MURSHID_SERVICE_PASSWORD
			// settings, so no credential is kept in the code.
			client.ClientCredentials.UserName.UserName = Environment.GetEnvironmentVariable("MURSHID_SERVICE_USERNAME");
			client.ClientCredentials.UserName.Password = Environment.GetEnvironmentVariable("MURSHID_SERVICE_PASSWORD");

			return client;
		}

		public bool IsReachable()
		{
			var connectivityService = (ConnectivityManager)Application.Context.GetSystemService (Android.Content.Context.ConnectivityService);
			NetworkInfo activeConnection = connectivityService.ActiveNetworkInfo;
			// With no connected network, it returns false without sending any request.
			if ((activeConnection != null) && activeConnection.IsConnected)
			{
				HttpWebRequest req = (HttpWebRequest)WebRequest.Create("http://google.com");
				req.Timeout = 15000;
				req.Method = "GET";
				try
				{
					// Only status 200 counts as reachable. A timeout after 15 seconds, or any
					// other WebException, returns false.
					using(HttpWebResponse resp = (HttpWebResponse)req.GetResponse())
						return ((int)resp.StatusCode == 200);
				}
				catch(WebException){
					return false;
				}
			}
			return false;
		}
	}
}
