using System;

namespace com.cybeto.MurshidApp
{
	/// <summary>
	/// The signed-in user, copied from the service's UsersDC at login.
	/// </summary>
	public class UserData
	{
		public Guid UserId { get; set; }

		public Guid UserTypeId { get; set; }

		public string Name { get; set; }

		public string Email { get; set; }

		public string Password { get; set; }

		public string ResetKey { get; set; }

		public string PhoneNumber { get; set; }
	}
}
