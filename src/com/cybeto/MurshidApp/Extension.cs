/*
 * Gives MurshidServiceClient one extension method per service operation. Each method starts the
 * client's task and hands it to ServiceCompletedEventArgs.From with the matching args type. A
 * failure raised while that task is awaited comes back in the args' Error or Cancelled rather than
 * as an exception. Callers await the method, then check those two before reading Result, as the
 * registration screen does.
 */
using System.Threading.Tasks;
using MurshidWcfService;

namespace com.cybeto.MurshidApp
{
	/// <summary>
	/// The service's calls as awaitable tasks, each giving back its completed event's args.
	/// </summary>
	public static class Extension
	{
		/// <summary>
		/// From is reached through the derived class, but it is the static method on
		/// ServiceCompletedEventArgs&lt;UsersDC&gt;; the type argument decides which args class it
		/// builds and returns.
		/// </summary>
		public static Task<VerifyCredentialsCompletedEventArgs> VerifyCredentialsAsyncTask(this MurshidServiceClient client, UsersDC user)
		{
			return VerifyCredentialsCompletedEventArgs.From<VerifyCredentialsCompletedEventArgs>(client.VerifyCredentialsAsync(user));
		}

		/// <summary>
		/// Named VerifyUser but wraps VerifyUserResetAsync; the bool the service answers ends up in
		/// Result.
		/// </summary>
		public static Task<VerifyUserResetCompletedEventArgs> VerifyUserAsyncTask(this MurshidServiceClient client, UsersDC user)
		{
			return VerifyUserResetCompletedEventArgs.From<VerifyUserResetCompletedEventArgs>(client.VerifyUserResetAsync(user));
		}

		/// <summary>
		/// Used by registration, which treats a true Result as the user having been saved.
		/// </summary>
		public static Task<AddUpdateUserCompletedEventArgs> AddUpdateUserAsyncTask(this MurshidServiceClient client, UsersDC user)
		{
			return AddUpdateUserCompletedEventArgs.From<AddUpdateUserCompletedEventArgs>(client.AddUpdateUserAsync(user));
		}

		/// <summary>
		/// All five arguments go to the service unchanged, with no check here on null filters or
		/// negative skip and take.
		/// </summary>
		public static Task<GetCompanyProfilesCompletedEventArgs> GetCompanyProfilesAsycTask(this MurshidServiceClient client, string category, string businessType, string location, int skip, int take)
		{
			return GetCompanyProfilesCompletedEventArgs.From<GetCompanyProfilesCompletedEventArgs>(client.GetCompanyProfilesAsync(category, businessType, location, skip, take));
		}

		/// <summary>
		/// The name is passed as given, null or empty included; skip and take work as in the method
		/// above.
		/// </summary>
		public static Task<SearchCompanyProfilesCompletedEventArgs> SearchCompanyProfilesAsyncTask(this MurshidServiceClient client, string name, int skip, int take)
		{
			return SearchCompanyProfilesCompletedEventArgs.From<SearchCompanyProfilesCompletedEventArgs>(client.SearchCompanyProfilesAsync(name, skip, take));
		}

		public static Task<GetCategoriesCompletedEventArgs> GetCategoriesAsyncTask(this MurshidServiceClient client)
		{
			return GetCategoriesCompletedEventArgs.From<GetCategoriesCompletedEventArgs>(client.GetCategoriesAsync());
		}

		public static Task<GetBusinessTypesCompletedEventArgs> GetBusinessTypesAsyncTask(this MurshidServiceClient client)
		{
			return GetBusinessTypesCompletedEventArgs.From<GetBusinessTypesCompletedEventArgs>(client.GetBusinessTypesAsync());
		}

		public static Task<GetLocationsCompletedEventArgs> GetLocationsAsyncTask(this MurshidServiceClient client)
		{
			return GetLocationsCompletedEventArgs.From<GetLocationsCompletedEventArgs>(client.GetLocationsAsync());
		}

		/// <summary>
		/// The advertisement arrives as raw bytes in Result, with no decoding here.
		/// </summary>
		public static Task<GetAdvertisementCompletedEventArgs> GetAdvertisementAsyncTask(this MurshidServiceClient client)
		{
			return GetAdvertisementCompletedEventArgs.From<GetAdvertisementCompletedEventArgs>(client.GetAdvertisementAsync());
		}

		public static Task<GetFavoriteProfileCompletedEventArgs> GetFavoriteAsycTask(this MurshidServiceClient client, FavoritesDC favorite)
		{
			return GetFavoriteProfileCompletedEventArgs.From<GetFavoriteProfileCompletedEventArgs>(client.GetFavoriteProfileAsync(favorite));
		}

		/// <summary>
		/// Looks up one profile by company name through GetCompanyProfileFAsync.
		/// </summary>
		public static Task<GetCompanyProfileFCompletedEventArgs> GetProfileAsycTask(this MurshidServiceClient client, string companyName)
		{
			return GetCompanyProfileFCompletedEventArgs.From<GetCompanyProfileFCompletedEventArgs>(client.GetCompanyProfileFAsync(companyName));
		}

		public static Task<DeleteProfileFromFavoritesCompletedEventArgs> DeleteFromFavoritesAsyncTask(this MurshidServiceClient client, FavoritesDC favorite)
		{
			return DeleteProfileFromFavoritesCompletedEventArgs.From<DeleteProfileFromFavoritesCompletedEventArgs>(client.DeleteProfileFromFavoritesAsync(favorite));
		}

		/// <summary>
		/// Unlike delete, which yields a bool, adding a favourite yields an int in Result.
		/// </summary>
		public static Task<AddProfileToFavoritesCompletedEventArgs> AddProfileToFavoritesAsycTask(this MurshidServiceClient client, FavoritesDC favorite)
		{
			return AddProfileToFavoritesCompletedEventArgs.From<AddProfileToFavoritesCompletedEventArgs>(client.AddProfileToFavoritesAsync(favorite));
		}

		public static Task<AddUpdateRatingCompletedEventArgs> AddUpdateRatingAsyncTask(this MurshidServiceClient client, RatingsDC rating)
		{
			return AddUpdateRatingCompletedEventArgs.From<AddUpdateRatingCompletedEventArgs>(client.AddUpdateRatingAsync(rating));
		}

		/// <summary>
		/// Yields the int the service returns for the given rating record.
		/// </summary>
		public static Task<GetUserRatingCompletedEventArgs> getUserRatingAsycTask(this MurshidServiceClient client, RatingsDC rating)
		{
			return GetUserRatingCompletedEventArgs.From<GetUserRatingCompletedEventArgs>(client.GetUserRatingAsync(rating));
		}
	}
}
