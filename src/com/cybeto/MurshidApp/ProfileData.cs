using System;

namespace com.cybeto.MurshidApp
{
	/// <summary>
	/// A company profile as the screens show it, copied from the service's CompanyProfileDC.
	/// </summary>
	public class ProfileData
	{
		public Guid ProfileId { get; set; }

		public string CompanyName { get; set; }

		public string CompanyAddress { get; set; }

		public string CompanyDescription { get; set; }

		public string PhoneNumber { get; set; }

		public string Email { get; set; }

		public string Founder { get; set; }

		public string EnglishLocation { get; set; }

		public string ArabicLocation { get; set; }

		public string Latitude { get; set; }

		public string Longitude { get; set; }

		public decimal Rating { get; set; }

		public byte[] CompanyLogo { get; set; }

		public byte[] EntrepenuerImage { get; set; }
	}
}
