/*
 * Declares the service contract as task-returning WCF operations, plus a ClientBase client that
 * forwards each operation unchanged to its channel. ServiceCompletedEventArgs<T> turns a finished
 * task into an event-args style result. Its From method awaits the call and keeps the value, a
 * cancellation or an exception, and Result throws the kept failure when read. The one-line
 * subclasses add nothing but a distinct type name per operation, which the Extension methods pass
 * to From.
 */
using System;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading.Tasks;
using MurshidWcfService;

namespace com.cybeto.MurshidApp
{
	/// <summary>
	/// The Murshid WCF service's contract, SOAP namespace http://tempuri.org/.
	/// </summary>
	[ServiceContract(Namespace = "http://tempuri.org/")]
	public interface IMurshidService
	{
		[OperationContract]
		Task<UsersDC> VerifyCredentialsAsync(UsersDC user);

		[OperationContract]
		Task<bool> VerifyUserResetAsync(UsersDC user);

		[OperationContract]
		Task<bool> AddUpdateUserAsync(UsersDC user);

		[OperationContract]
		Task<CompanyProfileDC[]> GetCompanyProfilesAsync(string category, string businessType, string location, int skip, int take);

		[OperationContract]
		Task<CompanyProfileDC[]> SearchCompanyProfilesAsync(string name, int skip, int take);

		[OperationContract]
		Task<CategoriesDC[]> GetCategoriesAsync();

		[OperationContract]
		Task<BusinessTypesDC[]> GetBusinessTypesAsync();

		[OperationContract]
		Task<LocationsDC[]> GetLocationsAsync();

		[OperationContract]
		Task<byte[]> GetAdvertisementAsync();

		[OperationContract]
		Task<FavoritesDC[]> GetFavoriteProfileAsync(FavoritesDC favorite);

		[OperationContract]
		Task<CompanyProfileDC> GetCompanyProfileFAsync(string companyName);

		[OperationContract]
		Task<bool> DeleteProfileFromFavoritesAsync(FavoritesDC favorite);

		[OperationContract]
		Task<int> AddProfileToFavoritesAsync(FavoritesDC favorite);

		[OperationContract]
		Task<bool> AddUpdateRatingAsync(RatingsDC rating);

		[OperationContract]
		Task<int> GetUserRatingAsync(RatingsDC rating);
	}

	/// <summary>
	/// Every method delegates straight to Channel, the proxy ClientBase builds from the binding and
	/// address given to the constructor; none adds checks, retries or conversions.
	/// </summary>
	public class MurshidServiceClient : ClientBase<IMurshidService>, IMurshidService
	{
		public MurshidServiceClient(Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress) { }

		public Task<UsersDC> VerifyCredentialsAsync(UsersDC user) { return Channel.VerifyCredentialsAsync(user); }
		public Task<bool> VerifyUserResetAsync(UsersDC user) { return Channel.VerifyUserResetAsync(user); }
		public Task<bool> AddUpdateUserAsync(UsersDC user) { return Channel.AddUpdateUserAsync(user); }
		public Task<CompanyProfileDC[]> GetCompanyProfilesAsync(string category, string businessType, string location, int skip, int take) { return Channel.GetCompanyProfilesAsync(category, businessType, location, skip, take); }
		public Task<CompanyProfileDC[]> SearchCompanyProfilesAsync(string name, int skip, int take) { return Channel.SearchCompanyProfilesAsync(name, skip, take); }
		public Task<CategoriesDC[]> GetCategoriesAsync() { return Channel.GetCategoriesAsync(); }
		public Task<BusinessTypesDC[]> GetBusinessTypesAsync() { return Channel.GetBusinessTypesAsync(); }
		public Task<LocationsDC[]> GetLocationsAsync() { return Channel.GetLocationsAsync(); }
		public Task<byte[]> GetAdvertisementAsync() { return Channel.GetAdvertisementAsync(); }
		public Task<FavoritesDC[]> GetFavoriteProfileAsync(FavoritesDC favorite) { return Channel.GetFavoriteProfileAsync(favorite); }
		public Task<CompanyProfileDC> GetCompanyProfileFAsync(string companyName) { return Channel.GetCompanyProfileFAsync(companyName); }
		public Task<bool> DeleteProfileFromFavoritesAsync(FavoritesDC favorite) { return Channel.DeleteProfileFromFavoritesAsync(favorite); }
		public Task<int> AddProfileToFavoritesAsync(FavoritesDC favorite) { return Channel.AddProfileToFavoritesAsync(favorite); }
		public Task<bool> AddUpdateRatingAsync(RatingsDC rating) { return Channel.AddUpdateRatingAsync(rating); }
		public Task<int> GetUserRatingAsync(RatingsDC rating) { return Channel.GetUserRatingAsync(rating); }
	}

	/// <summary>
	/// What a finished call gives back. Result throws when the call failed or was cancelled.
	/// </summary>
	public class ServiceCompletedEventArgs<T> : EventArgs
	{
		/// <summary>
		/// Written only by From, which may set it on a TArgs because TArgs derives from this class;
		/// after a failed call it keeps default(T).
		/// </summary>
		private T result;

		/// <summary>
		/// Set only in From, when the awaited call threw something other than a cancellation.
		/// </summary>
		public Exception Error { get; private set; }

		public bool Cancelled { get; private set; }

		public T Result
		{
			// A failed call throws here instead of giving default(T): InvalidOperationException
			// after a cancellation, TargetInvocationException wrapping the stored exception
			// otherwise.
			get
			{
				if (Cancelled)
					throw new InvalidOperationException("The operation was cancelled.");
				if (Error != null)
					throw new TargetInvocationException(Error);
				return result;
			}
		}

		/// <summary>
		/// Builds the args through the new() constraint and fills it from the awaited call.
		/// OperationCanceledException, including its subclass TaskCanceledException, sets
		/// Cancelled; any other exception lands in Error. On success neither is set. For example, a
		/// TimeoutException leaves Cancelled false and Error set, and reading Result then throws
		/// TargetInvocationException whose InnerException is that timeout. Only failures raised
		/// while awaiting are caught, not ones thrown before the task exists.
		/// </summary>
		internal static async Task<TArgs> From<TArgs>(Task<T> call) where TArgs : ServiceCompletedEventArgs<T>, new()
		{
			var args = new TArgs();
			try
			{
				// await rethrows the task's own exception rather than an AggregateException, so
				// the catch clauses below see its real type.
				args.result = await call;
			}
			catch (OperationCanceledException)
			{
				args.Cancelled = true;
			}
			catch (Exception e)
			{
				args.Error = e;
			}
			return args;
		}
	}

	/// <summary>
	/// Each class fixes T to its operation's return type, so From&lt;TArgs&gt; and the matching
	/// Extension method can name it.
	/// </summary>
	public class VerifyCredentialsCompletedEventArgs : ServiceCompletedEventArgs<UsersDC> { }
	public class VerifyUserResetCompletedEventArgs : ServiceCompletedEventArgs<bool> { }
	public class AddUpdateUserCompletedEventArgs : ServiceCompletedEventArgs<bool> { }
	public class GetCompanyProfilesCompletedEventArgs : ServiceCompletedEventArgs<CompanyProfileDC[]> { }
	public class SearchCompanyProfilesCompletedEventArgs : ServiceCompletedEventArgs<CompanyProfileDC[]> { }
	public class GetCategoriesCompletedEventArgs : ServiceCompletedEventArgs<CategoriesDC[]> { }
	public class GetBusinessTypesCompletedEventArgs : ServiceCompletedEventArgs<BusinessTypesDC[]> { }
	public class GetLocationsCompletedEventArgs : ServiceCompletedEventArgs<LocationsDC[]> { }
	public class GetAdvertisementCompletedEventArgs : ServiceCompletedEventArgs<byte[]> { }
	public class GetFavoriteProfileCompletedEventArgs : ServiceCompletedEventArgs<FavoritesDC[]> { }
	public class GetCompanyProfileFCompletedEventArgs : ServiceCompletedEventArgs<CompanyProfileDC> { }
	public class DeleteProfileFromFavoritesCompletedEventArgs : ServiceCompletedEventArgs<bool> { }
	public class AddProfileToFavoritesCompletedEventArgs : ServiceCompletedEventArgs<int> { }
	public class AddUpdateRatingCompletedEventArgs : ServiceCompletedEventArgs<bool> { }
	public class GetUserRatingCompletedEventArgs : ServiceCompletedEventArgs<int> { }
}
