// Stand-in for the app's WCF service (MurshidService.svc): an ASP.NET Core program answering the
// app's SOAP 1.1 calls at /MurshidService.svc with the data contracts of src/MurshidWcfService,
// over data read at start from a JSON file (setting MURSHID_DATA) and kept in memory. Any other
// plain GET is answered 200, so it can stand for the internet that GlobalClass.IsReachable probes.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Xml;
using System.Xml.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using MurshidWcfService;

namespace MurshidService
{
	public static class ServiceHost
	{
		public static void Main (string [] args) => Create (args).Run ();

		public static WebApplication Create (string [] args)
		{
			var path = Environment.GetEnvironmentVariable ("MURSHID_DATA") ?? Path.Combine (AppContext.BaseDirectory, "data", "murshid.json");
			var service = new Service (path);
			var app = WebApplication.CreateBuilder (args).Build ();
			app.MapPost ("/MurshidService.svc", async context => {
				var request = await XDocument.LoadAsync (context.Request.Body, LoadOptions.None, context.RequestAborted);
				// The operation is the first element of the SOAP body, found by local name, and
				// the SOAPAction header is not read, whereas WCF chooses the operation by the
				// message's action.
				var body = request.Root.Elements ().First (e => e.Name.LocalName == "Body").Elements ().First ();
				context.Response.ContentType = "text/xml; charset=utf-8";
				await context.Response.WriteAsync (service.Answer (body));
			});
			app.MapFallback (context => context.Response.WriteAsync ("ok"));
			return app;
		}
	}

	public sealed class Data
	{
		public string Advertisement { get; set; }
		public List<Name> Categories { get; set; }
		public List<Name> BusinessTypes { get; set; }
		public List<Name> Locations { get; set; }
		public List<Company> Companies { get; set; }
		public List<User> Users { get; set; }
		public List<Rating> Ratings { get; set; }
		public List<Favorite> Favorites { get; set; }

		public sealed class Name { public string English { get; set; } public string Arabic { get; set; } }

		public sealed class Company
		{
			[JsonIgnore] public Guid Id { get; } = Guid.NewGuid ();
			public string Name { get; set; }
			public string Category { get; set; }
			public string BusinessType { get; set; }
			public string Location { get; set; }
			public string Address { get; set; }
			public string Description { get; set; }
			public string Phone { get; set; }
			public string Email { get; set; }
			public string Founder { get; set; }
			public string Latitude { get; set; }
			public string Longitude { get; set; }
			public string Logo { get; set; }
			public bool Active { get; set; }
		}

		public sealed class User
		{
			[JsonIgnore] public Guid Id { get; } = Guid.NewGuid ();
			public string Name { get; set; }
			public string Email { get; set; }
			public string Password { get; set; }
			public string ResetKey { get; set; }
			public Guid UserTypeId { get; set; }
			public string Phone { get; set; }
		}

		public sealed class Rating { public string User { get; set; } public string Company { get; set; } public int Value { get; set; } }
		public sealed class Favorite { [JsonIgnore] public Guid Id { get; } = Guid.NewGuid (); public string User { get; set; } public string Company { get; set; } }
	}

	/// <summary>The service's operations, each computed from the data and the request.</summary>
	public sealed class Service
	{
		const string Tempuri = "http://tempuri.org/";
		static readonly Guid Visitor = Guid.Parse ("5C0F0E43-2A71-4C4B-9C56-3F1B8E0D6A11");
		readonly Data data;
		readonly string folder;
		readonly Dictionary<string, byte []> images = new ();

		public Service (string path)
		{
			folder = Path.GetDirectoryName (Path.GetFullPath (path));
			data = JsonSerializer.Deserialize<Data> (File.ReadAllText (path), new JsonSerializerOptions (JsonSerializerDefaults.Web));
		}

		byte [] Image (string file) => file == null ? null : images.TryGetValue (file, out var bytes) ? bytes : images [file] = File.ReadAllBytes (Path.Combine (folder, file));

		/// <summary>Reads the operation's parameters, runs it and writes its SOAP response.</summary>
		public string Answer (XElement operation)
		{
			T Arg<T> (string name)
			{
				var element = operation.Elements ().FirstOrDefault (e => e.Name.LocalName == name);
				return element == null ? default : (T)new DataContractSerializer (typeof (T), name, Tempuri).ReadObject (element.CreateReader ());
			}
			// A name not in the switch below throws, so the caller gets a plain server error
			// instead of the SOAP fault WCF sends for an action it does not know.
			var name = operation.Name.LocalName;
			object result;
			lock (data) {
				result = name switch {
					"GetCategories" => data.Categories.Select (c => new CategoriesDC { EnglishName = c.English, ArabicName = c.Arabic, CategoriesId = Guid.NewGuid () }).ToArray (),
					"GetBusinessTypes" => data.BusinessTypes.Select (c => new BusinessTypesDC { EnglishName = c.English, ArabicName = c.Arabic, BusinessTypesId = Guid.NewGuid () }).ToArray (),
					"GetLocations" => data.Locations.Select (c => new LocationsDC { EnglishName = c.English, ArabicName = c.Arabic, LocationId = Guid.NewGuid () }).ToArray (),
					"GetAdvertisement" => Image (data.Advertisement),
					"GetCompanyProfiles" => Page (data.Companies.Where (c => Matches (data.Categories, c.Category, Arg<string> ("category"))
						&& Matches (data.BusinessTypes, c.BusinessType, Arg<string> ("businessType")) && Matches (data.Locations, c.Location, Arg<string> ("location"))),
						Arg<int> ("skip"), Arg<int> ("take")),
					"SearchCompanyProfiles" => Page (data.Companies.Where (c => c.Name.Contains (Arg<string> ("name") ?? "", StringComparison.OrdinalIgnoreCase)), Arg<int> ("skip"), Arg<int> ("take")),
					"GetCompanyProfileF" => data.Companies.Where (c => c.Name == Arg<string> ("companyName")).Select (Profile).FirstOrDefault (),
					"VerifyCredentials" => VerifyCredentials (Arg<UsersDC> ("user")),
					"VerifyUserReset" => VerifyUserReset (Arg<UsersDC> ("user")),
					"AddUpdateUser" => AddUpdateUser (Arg<UsersDC> ("user")),
					"GetFavoriteProfile" => GetFavorites (Arg<FavoritesDC> ("favorite")),
					"AddProfileToFavorites" => AddFavorite (Arg<FavoritesDC> ("favorite")),
					"DeleteProfileFromFavorites" => data.Favorites.RemoveAll (f => f.Id == Arg<FavoritesDC> ("favorite").FavoritesId) > 0,
					"AddUpdateRating" => AddUpdateRating (Arg<RatingsDC> ("rating")),
					"GetUserRating" => GetUserRating (Arg<RatingsDC> ("rating")),
					_ => throw new InvalidOperationException ("No operation " + name),
				};
			}
			var text = new StringBuilder ();
			using (var writer = XmlWriter.Create (text, new XmlWriterSettings { OmitXmlDeclaration = true })) {
				writer.WriteStartElement ("s", "Envelope", "http://schemas.xmlsoap.org/soap/envelope/");
				writer.WriteStartElement ("s", "Body", "http://schemas.xmlsoap.org/soap/envelope/");
				writer.WriteStartElement (name + "Response", Tempuri);
				new DataContractSerializer (ResultType (name, result), name + "Result", Tempuri).WriteObject (writer, result);
				writer.WriteEndDocument ();
			}
			return text.ToString ();
		}

		static Type ResultType (string name, object result) => result?.GetType () ?? (name == "VerifyCredentials" ? typeof (UsersDC) : name == "GetAdvertisement" ? typeof (byte []) : typeof (CompanyProfileDC));

		/// <summary>An empty filter matches all; else the English or Arabic name of the company's entry.</summary>
		static bool Matches (List<Data.Name> names, string english, string filter)
			=> string.IsNullOrEmpty (filter) || names.Any (n => n.English == english && (n.English == filter || n.Arabic == filter));

		CompanyProfileDC [] Page (IEnumerable<Data.Company> companies, int skip, int take)
			=> companies.Where (c => c.Active).OrderBy (c => c.Name, StringComparer.Ordinal).Skip (skip).Take (take).Select (Profile).ToArray ();

		CompanyProfileDC Profile (Data.Company c)
		{
			var ratings = data.Ratings.Where (r => r.Company == c.Name).Select (r => r.Value).ToList ();
			string Arabic (List<Data.Name> names, string english) => names.FirstOrDefault (n => n.English == english)?.Arabic;
			return new CompanyProfileDC {
				ProfileId = c.Id, Name = c.Name, Address = c.Address, Description = c.Description, PhoneNumber = c.Phone, Email = c.Email,
				Founder = c.Founder, Latitude = c.Latitude, Longitude = c.Longitude, IsActive = c.Active,
				EnglishCategory = c.Category, ArabicCategory = Arabic (data.Categories, c.Category),
				EnglishBusinessType = c.BusinessType, ArabicBusinessType = Arabic (data.BusinessTypes, c.BusinessType),
				EnglishArea = c.Location, ArabicArea = Arabic (data.Locations, c.Location),
				CompanyLogo = Image (c.Logo), Rating = ratings.Count == 0 ? 0 : ratings.Average (),
			};
		}

		Data.User UserByEmail (string email) => data.Users.FirstOrDefault (u => string.Equals (u.Email, email, StringComparison.OrdinalIgnoreCase));

		UsersDC VerifyCredentials (UsersDC request)
		{
			var u = UserByEmail (request?.EmailAddress);
			if (u == null || u.Password != request.Password)
				return null;
			return new UsersDC {
				UserId = u.Id, Name = u.Name, EmailAddress = u.Email, Password = u.Password, ResetKey = u.ResetKey, UserTypeId = u.UserTypeId,
				PhoneNumbers = u.Phone == null ? new PhoneNumber [0] : new [] { new PhoneNumber { NumberID = Guid.NewGuid (), UserID = u.Id, PhoneNumber1 = u.Phone, IsPrimary = true } },
			};
		}

		bool VerifyUserReset (UsersDC request)
		{
			var u = UserByEmail (request?.EmailAddress);
			return u != null && !string.IsNullOrEmpty (request.ResetKey) && u.ResetKey == request.ResetKey;
		}

		/// <summary>A known e-mail takes each non-empty field; an unknown one with a name and a
		/// password becomes a new visitor.</summary>
		bool AddUpdateUser (UsersDC request)
		{
			if (string.IsNullOrEmpty (request?.EmailAddress))
				return false;
			var u = UserByEmail (request.EmailAddress);
			if (u == null) {
				if (string.IsNullOrEmpty (request.Name) || string.IsNullOrEmpty (request.Password))
					return false;
				data.Users.Add (u = new Data.User { Email = request.EmailAddress, UserTypeId = Visitor });
			}
			if (!string.IsNullOrEmpty (request.Name)) u.Name = request.Name;
			if (!string.IsNullOrEmpty (request.Password)) u.Password = request.Password;
			if (!string.IsNullOrEmpty (request.ResetKey)) u.ResetKey = request.ResetKey;
			if (!string.IsNullOrEmpty (request.UpdatedPhoneNumber)) u.Phone = request.UpdatedPhoneNumber;
			return true;
		}

		FavoritesDC [] GetFavorites (FavoritesDC request)
		{
			var u = data.Users.FirstOrDefault (x => x.Id == request?.UserId);
			return data.Favorites.Where (f => f.User == u?.Email).Select (f => new FavoritesDC {
				FavoritesId = f.Id, UserId = u.Id, CompanyName = f.Company, CompanyLogo = Image (data.Companies.FirstOrDefault (c => c.Name == f.Company)?.Logo),
			}).ToArray ();
		}

		int AddFavorite (FavoritesDC request)
		{
			var u = data.Users.FirstOrDefault (x => x.Id == request?.UserId);
			if (u == null || !data.Companies.Any (c => c.Name == request.CompanyName))
				return -1;
			if (data.Favorites.Any (f => f.User == u.Email && f.Company == request.CompanyName))
				return 0;
			data.Favorites.Add (new Data.Favorite { User = u.Email, Company = request.CompanyName });
			return 1;
		}

		bool AddUpdateRating (RatingsDC request)
		{
			var u = data.Users.FirstOrDefault (x => x.Id == request?.UserId);
			var c = data.Companies.FirstOrDefault (x => x.Id == request?.ProfileId);
			if (u == null || c == null || request.Rating < 1 || request.Rating > 5)
				return false;
			data.Ratings.RemoveAll (r => r.User == u.Email && r.Company == c.Name);
			data.Ratings.Add (new Data.Rating { User = u.Email, Company = c.Name, Value = request.Rating });
			return true;
		}

		int GetUserRating (RatingsDC request)
		{
			var u = data.Users.FirstOrDefault (x => x.Id == request?.UserId);
			var c = data.Companies.FirstOrDefault (x => x.Id == request?.ProfileId);
			return data.Ratings.FirstOrDefault (r => r.User == u?.Email && r.Company == c?.Name)?.Value ?? 0;
		}
	}
}
