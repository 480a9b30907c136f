/*
 * Defines the data contracts that WCF serializes for this service: locations, profile images,
 * company profiles, ratings, favorites, and bilingual lookup lists. Each class sets an explicit
 * contract name and the same contract namespace, so the XML names stay fixed even if a C# class is
 * renamed. Only properties marked with DataMember are serialized. The classes hold no logic, and
 * nothing here checks that their fields agree with each other.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Security.Cryptography;

namespace MurshidWcfService
{
    [DataContract(Name = "Location", Namespace = "http://schemas.datacontract.org/2004/07/MurshidWcfService")]
	public class Location {
	    /// <summary>
	    /// Lookups carry an Arabic and an English label side by side instead of one localized
	    /// string.
	    /// </summary>
	    [DataMember]
	    public string ArabicArea { get; set; }
	    [DataMember]
	    public CompanyProfile [] CompanyProfiles { get; set; }
	    [DataMember]
	    public string EnglishArea { get; set; }
	    [DataMember]
	    public bool IsDeleted { get; set; }
	    [DataMember]
	    public System.Guid LocationID { get; set; }
	}

    [DataContract(Name = "ProfileImage", Namespace = "http://schemas.datacontract.org/2004/07/MurshidWcfService")]
	public class ProfileImage {
	    [DataMember]
	    public byte [] CompanyLogo { get; set; }
	    [DataMember]
	    public CompanyProfile CompanyProfile { get; set; }
	    [DataMember]
	    public System.Guid ProfileID { get; set; }
	    [DataMember]
	    public System.Guid ProfileImagesID { get; set; }
	    [DataMember]
	    public byte [] ProfilePicture { get; set; }
	}

    /// <summary>
    /// This is a flattened profile view: area, category and business type are sent as display
    /// strings in both languages, not as IDs.
    /// </summary>
    [DataContract(Name = "CompanyProfileDC", Namespace = "http://schemas.datacontract.org/2004/07/MurshidWcfService")]
	public class CompanyProfileDC {
	    [DataMember]
	    public string Address { get; set; }
	    [DataMember]
	    public string ArabicArea { get; set; }
	    [DataMember]
	    public string ArabicBusinessType { get; set; }
	    [DataMember]
	    public string ArabicCategory { get; set; }
	    [DataMember]
	    public byte [] CompanyLogo { get; set; }
	    [DataMember]
	    public string Description { get; set; }
	    [DataMember]
	    public string Email { get; set; }
	    [DataMember]
	    public string EnglishArea { get; set; }
	    [DataMember]
	    public string EnglishBusinessType { get; set; }
	    [DataMember]
	    public string EnglishCategory { get; set; }
	    [DataMember]
	    public string Founder { get; set; }
	    /// <summary>
	    /// Because this is nullable, a missing value stays distinct from false.
	    /// </summary>
	    [DataMember]
	    public Nullable<bool> IsActive { get; set; }
	    /// <summary>
	    /// Coordinates are plain strings, with no parsing or range check in this type.
	    /// </summary>
	    [DataMember]
	    public string Latitude { get; set; }
	    [DataMember]
	    public string Longitude { get; set; }
	    [DataMember]
	    public string Name { get; set; }
	    [DataMember]
	    public string PhoneNumber { get; set; }
	    [DataMember]
	    public System.Guid ProfileId { get; set; }
	    [DataMember]
	    public byte [] ProfilePicture { get; set; }
	    /// <summary>
	    /// This is a double, unlike the int in RatingsDC, so it can hold a non-whole value such as
	    /// 4.5.
	    /// </summary>
	    [DataMember]
	    public double Rating { get; set; }
	}

    [DataContract(Name = "RatingsDC", Namespace = "http://schemas.datacontract.org/2004/07/MurshidWcfService")]
	public class RatingsDC {
	    [DataMember]
	    public System.Guid ProfileId { get; set; }
	    [DataMember]
	    public int Rating { get; set; }
	    [DataMember]
	    public System.Guid RatingId { get; set; }
	    [DataMember]
	    public System.Guid UserId { get; set; }
	}

    [DataContract(Name = "FavoritesDC", Namespace = "http://schemas.datacontract.org/2004/07/MurshidWcfService")]
	public class FavoritesDC {
	    /// <summary>
	    /// A favorite carries the company's name and logo directly, with no profile ID.
	    /// </summary>
	    [DataMember]
	    public byte [] CompanyLogo { get; set; }
	    [DataMember]
	    public string CompanyName { get; set; }
	    [DataMember]
	    public System.Guid FavoritesId { get; set; }
	    [DataMember]
	    public System.Guid UserId { get; set; }
	}

    [DataContract(Name = "CategoriesDC", Namespace = "http://schemas.datacontract.org/2004/07/MurshidWcfService")]
	public class CategoriesDC {
	    [DataMember]
	    public string ArabicName { get; set; }
	    [DataMember]
	    public System.Guid CategoriesId { get; set; }
	    [DataMember]
	    public string EnglishName { get; set; }
	}

    [DataContract(Name = "BusinessTypesDC", Namespace = "http://schemas.datacontract.org/2004/07/MurshidWcfService")]
	public class BusinessTypesDC {
	    [DataMember]
	    public string ArabicName { get; set; }
	    [DataMember]
	    public System.Guid BusinessTypesId { get; set; }
	    [DataMember]
	    public string EnglishName { get; set; }
	}

    /// <summary>
    /// Unlike Location, this lookup type has no IsDeleted flag and no nested profiles.
    /// </summary>
    [DataContract(Name = "LocationsDC", Namespace = "http://schemas.datacontract.org/2004/07/MurshidWcfService")]
	public class LocationsDC {
	    [DataMember]
	    public string ArabicName { get; set; }
	    [DataMember]
	    public string EnglishName { get; set; }
	    [DataMember]
	    public System.Guid LocationId { get; set; }
	}
}
