using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace MurshidWcfService
{
    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "UsersDC", Namespace = "http://schemas.datacontract.org/2004/07/MurshidWcfService")]
    public class UsersDC
    {
        private string EmailAddressField;
        private string NameField;
        private string PasswordField;
        private PhoneNumber[] PhoneNumbersField;
        private string ResetKeyField;
        private string UpdatedPhoneNumberField;
        private Guid UserIdField;
        private Guid UserTypeIdField;

        [DataMember]
        public string EmailAddress
        {
            get { return EmailAddressField; }
            set { EmailAddressField = value; }
        }

        [DataMember]
        public string Name
        {
            get { return NameField; }
            set { NameField = value; }
        }

        [DataMember]
        public string Password
        {
            get { return PasswordField; }
            set { PasswordField = value; }
        }

        [DataMember]
        public PhoneNumber[] PhoneNumbers
        {
            get { return PhoneNumbersField; }
            set { PhoneNumbersField = value; }
        }

        [DataMember]
        public string ResetKey
        {
            get { return ResetKeyField; }
            set { ResetKeyField = value; }
        }

        [DataMember]
        public string UpdatedPhoneNumber
        {
            get { return UpdatedPhoneNumberField; }
            set { UpdatedPhoneNumberField = value; }
        }

        [DataMember]
        public Guid UserId
        {
            get { return UserIdField; }
            set { UserIdField = value; }
        }

        [DataMember]
        public Guid UserTypeId
        {
            get { return UserTypeIdField; }
            set { UserTypeIdField = value; }
        }
    }

    [DataContract(Name = "PhoneNumber", Namespace = "http://schemas.datacontract.org/2004/07/MurshidWcfService")]
    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    public class PhoneNumber
    {
        private bool IsPrimaryField;
        private Guid NumberIDField;
        private string PhoneNumber1Field;
        private User UserField;
        private Guid UserIDField;

        [DataMember]
        public bool IsPrimary
        {
            get { return IsPrimaryField; }
            set { IsPrimaryField = value; }
        }

        [DataMember]
        public Guid NumberID
        {
            get { return NumberIDField; }
            set { NumberIDField = value; }
        }

        [DataMember]
        public string PhoneNumber1
        {
            get { return PhoneNumber1Field; }
            set { PhoneNumber1Field = value; }
        }

        [DataMember]
        public User User
        {
            get { return UserField; }
            set { UserField = value; }
        }

        [DataMember]
        public Guid UserID
        {
            get { return UserIDField; }
            set { UserIDField = value; }
        }
    }

    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "User", Namespace = "http://schemas.datacontract.org/2004/07/MurshidWcfService")]
    [DebuggerStepThrough]
    public class User
    {
        private CompanyProfile[] CompanyProfilesField;
        private CompanyRating[] CompanyRatingsField;
        private DateTime DateRegisteredField;
        private string EmailAdrressField;
        private Favorite[] FavoritesField;
        private bool IsActiveField;
        private bool IsDeletedField;
        private string NameField;
        private string PasswordField;
        private PhoneNumber[] PhoneNumbersField;
        private ReportTable[] ReportTablesField;
        private string ResetKeyField;
        private Guid UserIDField;
        private UserType UserTypeField;
        private Guid UserTypeIDField;

        [DataMember]
        public CompanyProfile[] CompanyProfiles
        {
            get { return CompanyProfilesField; }
            set { CompanyProfilesField = value; }
        }

        [DataMember]
        public CompanyRating[] CompanyRatings
        {
            get { return CompanyRatingsField; }
            set { CompanyRatingsField = value; }
        }

        [DataMember]
        public DateTime DateRegistered
        {
            get { return DateRegisteredField; }
            set { DateRegisteredField = value; }
        }

        [DataMember]
        public string EmailAdrress
        {
            get { return EmailAdrressField; }
            set { EmailAdrressField = value; }
        }

        [DataMember]
        public Favorite[] Favorites
        {
            get { return FavoritesField; }
            set { FavoritesField = value; }
        }

        [DataMember]
        public bool IsActive
        {
            get { return IsActiveField; }
            set { IsActiveField = value; }
        }

        [DataMember]
        public bool IsDeleted
        {
            get { return IsDeletedField; }
            set { IsDeletedField = value; }
        }

        [DataMember]
        public string Name
        {
            get { return NameField; }
            set { NameField = value; }
        }

        [DataMember]
        public string Password
        {
            get { return PasswordField; }
            set { PasswordField = value; }
        }

        [DataMember]
        public PhoneNumber[] PhoneNumbers
        {
            get { return PhoneNumbersField; }
            set { PhoneNumbersField = value; }
        }

        [DataMember]
        public ReportTable[] ReportTables
        {
            get { return ReportTablesField; }
            set { ReportTablesField = value; }
        }

        [DataMember]
        public string ResetKey
        {
            get { return ResetKeyField; }
            set { ResetKeyField = value; }
        }

        [DataMember]
        public Guid UserID
        {
            get { return UserIDField; }
            set { UserIDField = value; }
        }

        [DataMember]
        public UserType UserType
        {
            get { return UserTypeField; }
            set { UserTypeField = value; }
        }

        [DataMember]
        public Guid UserTypeID
        {
            get { return UserTypeIDField; }
            set { UserTypeIDField = value; }
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "UserType", Namespace = "http://schemas.datacontract.org/2004/07/MurshidWcfService")]
    public class UserType
    {
        private string TypeField;
        private Guid UserTypeIDField;
        private User[] UsersField;

        [DataMember]
        public string Type
        {
            get { return TypeField; }
            set { TypeField = value; }
        }

        [DataMember]
        public Guid UserTypeID
        {
            get { return UserTypeIDField; }
            set { UserTypeIDField = value; }
        }

        [DataMember]
        public User[] Users
        {
            get { return UsersField; }
            set { UsersField = value; }
        }
    }

    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "CompanyProfile", Namespace = "http://schemas.datacontract.org/2004/07/MurshidWcfService")]
    [DebuggerStepThrough]
    public class CompanyProfile
    {
        private string AddressField;
        private BusinessType BusinessTypeField;
        private Guid BusinessTypeIDField;
        private Category CategoryField;
        private Guid CategoryIDField;
        private string CompanyDescriptionField;
        private string CompanyNameField;
        private CompanyRating[] CompanyRatingsField;
        private bool IsActiveField;
        private bool IsDeletedField;
        private string LatitudeField;
        private Location LocationField;
        private Guid LocationIDField;
        private string LongitudeField;
        private Guid ProfileIDField;
        private ProfileImage[] ProfileImagesField;
        private User UserField;
        private Guid UserIDField;
        private string WebsiteField;

        [DataMember]
        public string Address
        {
            get { return AddressField; }
            set { AddressField = value; }
        }

        [DataMember]
        public BusinessType BusinessType
        {
            get { return BusinessTypeField; }
            set { BusinessTypeField = value; }
        }

        [DataMember]
        public Guid BusinessTypeID
        {
            get { return BusinessTypeIDField; }
            set { BusinessTypeIDField = value; }
        }

        [DataMember]
        public Category Category
        {
            get { return CategoryField; }
            set { CategoryField = value; }
        }

        [DataMember]
        public Guid CategoryID
        {
            get { return CategoryIDField; }
            set { CategoryIDField = value; }
        }

        [DataMember]
        public string CompanyDescription
        {
            get { return CompanyDescriptionField; }
            set { CompanyDescriptionField = value; }
        }

        [DataMember]
        public string CompanyName
        {
            get { return CompanyNameField; }
            set { CompanyNameField = value; }
        }

        [DataMember]
        public CompanyRating[] CompanyRatings
        {
            get { return CompanyRatingsField; }
            set { CompanyRatingsField = value; }
        }

        [DataMember]
        public bool IsActive
        {
            get { return IsActiveField; }
            set { IsActiveField = value; }
        }

        [DataMember]
        public bool IsDeleted
        {
            get { return IsDeletedField; }
            set { IsDeletedField = value; }
        }

        [DataMember]
        public string Latitude
        {
            get { return LatitudeField; }
            set { LatitudeField = value; }
        }

        [DataMember]
        public Location Location
        {
            get { return LocationField; }
            set { LocationField = value; }
        }

        [DataMember]
        public Guid LocationID
        {
            get { return LocationIDField; }
            set { LocationIDField = value; }
        }

        [DataMember]
        public string Longitude
        {
            get { return LongitudeField; }
            set { LongitudeField = value; }
        }

        [DataMember]
        public Guid ProfileID
        {
            get { return ProfileIDField; }
            set { ProfileIDField = value; }
        }

        [DataMember]
        public ProfileImage[] ProfileImages
        {
            get { return ProfileImagesField; }
            set { ProfileImagesField = value; }
        }

        [DataMember]
        public User User
        {
            get { return UserField; }
            set { UserField = value; }
        }

        [DataMember]
        public Guid UserID
        {
            get { return UserIDField; }
            set { UserIDField = value; }
        }

        [DataMember]
        public string Website
        {
            get { return WebsiteField; }
            set { WebsiteField = value; }
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "CompanyRating", Namespace = "http://schemas.datacontract.org/2004/07/MurshidWcfService")]
    public class CompanyRating
    {
        private CompanyProfile CompanyProfileField;
        private Guid ProfileIDField;
        private int RatingField;
        private Guid RatingIDField;
        private User UserField;
        private Guid UserIDField;

        [DataMember]
        public CompanyProfile CompanyProfile
        {
            get { return CompanyProfileField; }
            set { CompanyProfileField = value; }
        }

        [DataMember]
        public Guid ProfileID
        {
            get { return ProfileIDField; }
            set { ProfileIDField = value; }
        }

        [DataMember]
        public int Rating
        {
            get { return RatingField; }
            set { RatingField = value; }
        }

        [DataMember]
        public Guid RatingID
        {
            get { return RatingIDField; }
            set { RatingIDField = value; }
        }

        [DataMember]
        public User User
        {
            get { return UserField; }
            set { UserField = value; }
        }

        [DataMember]
        public Guid UserID
        {
            get { return UserIDField; }
            set { UserIDField = value; }
        }
    }

    [DataContract(Name = "Favorite", Namespace = "http://schemas.datacontract.org/2004/07/MurshidWcfService")]
    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    public class Favorite
    {
        private string CompanyNameField;
        private Guid FavoriteIDField;
        private User UserField;
        private Guid UserIDField;

        [DataMember]
        public string CompanyName
        {
            get { return CompanyNameField; }
            set { CompanyNameField = value; }
        }

        [DataMember]
        public Guid FavoriteID
        {
            get { return FavoriteIDField; }
            set { FavoriteIDField = value; }
        }

        [DataMember]
        public User User
        {
            get { return UserField; }
            set { UserField = value; }
        }

        [DataMember]
        public Guid UserID
        {
            get { return UserIDField; }
            set { UserIDField = value; }
        }
    }

    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThrough]
    [DataContract(Name = "ReportTable", Namespace = "http://schemas.datacontract.org/2004/07/MurshidWcfService")]
    public class ReportTable
    {
        private DateTime DateField;
        private int RegisteredUserField;
        private Guid ReportIDField;
        private User UserField;
        private Guid UserIDField;

        [DataMember]
        public DateTime Date
        {
            get { return DateField; }
            set { DateField = value; }
        }

        [DataMember]
        public int RegisteredUser
        {
            get { return RegisteredUserField; }
            set { RegisteredUserField = value; }
        }

        [DataMember]
        public Guid ReportID
        {
            get { return ReportIDField; }
            set { ReportIDField = value; }
        }

        [DataMember]
        public User User
        {
            get { return UserField; }
            set { UserField = value; }
        }

        [DataMember]
        public Guid UserID
        {
            get { return UserIDField; }
            set { UserIDField = value; }
        }
    }

    [DataContract(Name = "BusinessType", Namespace = "http://schemas.datacontract.org/2004/07/MurshidWcfService")]
    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    public class BusinessType
    {
        private string ArabicTypeOfBusinessField;
        private Guid BusinessTypeIDField;
        private CompanyProfile[] CompanyProfilesField;
        private string EnglishTypeOfBusinessField;
        private bool IsDeletedField;

        [DataMember]
        public string ArabicTypeOfBusiness
        {
            get { return ArabicTypeOfBusinessField; }
            set { ArabicTypeOfBusinessField = value; }
        }

        [DataMember]
        public Guid BusinessTypeID
        {
            get { return BusinessTypeIDField; }
            set { BusinessTypeIDField = value; }
        }

        [DataMember]
        public CompanyProfile[] CompanyProfiles
        {
            get { return CompanyProfilesField; }
            set { CompanyProfilesField = value; }
        }

        [DataMember]
        public string EnglishTypeOfBusiness
        {
            get { return EnglishTypeOfBusinessField; }
            set { EnglishTypeOfBusinessField = value; }
        }

        [DataMember]
        public bool IsDeleted
        {
            get { return IsDeletedField; }
            set { IsDeletedField = value; }
        }
    }

    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThrough]
    [DataContract(Name = "Category", Namespace = "http://schemas.datacontract.org/2004/07/MurshidWcfService")]
    public class Category
    {
        private string ArabicCategoryTypeField;
        private Guid CategoryIDField;
        private CompanyProfile[] CompanyProfilesField;
        private string EnglishCategoryTypeField;
        private bool IsDeletedField;

        [DataMember]
        public string ArabicCategoryType
        {
            get { return ArabicCategoryTypeField; }
            set { ArabicCategoryTypeField = value; }
        }

        [DataMember]
        public Guid CategoryID
        {
            get { return CategoryIDField; }
            set { CategoryIDField = value; }
        }

        [DataMember]
        public CompanyProfile[] CompanyProfiles
        {
            get { return CompanyProfilesField; }
            set { CompanyProfilesField = value; }
        }

        [DataMember]
        public string EnglishCategoryType
        {
            get { return EnglishCategoryTypeField; }
            set { EnglishCategoryTypeField = value; }
        }

        [DataMember]
        public bool IsDeleted
        {
            get { return IsDeletedField; }
            set { IsDeletedField = value; }
        }
    }
}
