/*
 * Holds one asset record as a flat set of fields and moves it between several forms: marker
 * defaults from the parameterless constructor, a field-by-field copy through the copy constructor
 * and Clone, name-keyed binary serialization through SerializationInfo, position-based XML through
 * one XmlSerializer per value, and name-keyed JSON through a Hashtable and the base class's
 * JsonGet and JsonSet helpers. Many values come in threes, a single value plus From and To
 * companions, and each writer and its reader list the same fields under the same keys, or for XML
 * in the same order. String properties trim on set, while every other property stores its value as
 * given. Nothing here checks values against each other, so a From above its To is kept as is.
 */
using System;
using System.Collections;
using System.Xml;

using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.AssetBaseInfo
{
	/// <summary>
	/// The attribute is what lets a formatter that honours it accept the type at all. The field
	/// list actually written and read comes from the Serialize override and from the protected
	/// constructor taking SerializationInfo and StreamingContext, which is the constructor shape
	/// the runtime's ISerializable pattern calls when it rebuilds an instance.
	/// SerializableAttribute is not inherited, so a type derived from this one needs the attribute
	/// of its own.
	/// </summary>
	[Serializable]
	public class TBrAssetBaseInfo : TBoDatum
	{
		/// <summary>
		/// Text fields such as this one start as string.Empty in the parameterless constructor and
		/// get trimmed text whenever they are set through their property. The serialization, XML
		/// and JSON readers and the copy constructor assign straight to the field, so on those
		/// paths the text keeps whatever surrounding white space the source carried.
		/// </summary>
		private string m_strCardCode;
		/// <summary>
		/// CoEnumerateInteger fields start at CoEnumerateInteger.Unknown and are stored exactly as
		/// assigned, with no check that the value belongs to any particular list of codes.
		/// </summary>
		private CoEnumerateInteger m_AssetsTypeCode;
		private string m_strCardNumber;
		private string m_strAssetsCode;
		private string m_strAssetsName;
		private string m_strAssetsBrand;
		private string m_strLargeClassCode;
		private string m_strSmallClassCode;
		private string m_strExamineCode;
		/// <summary>
		/// AssetsState is another CoEnumerateInteger value. Like AssetsTypeCode, it goes to JSON
		/// through JsonSetEnumerateInteger rather than JsonSetString, and to XML through a
		/// serializer built for its own type.
		/// </summary>
		private CoEnumerateInteger m_AssetsState;
		private string m_strUsedCode;
		private CoEnumerateInteger m_GetCode;
		/// <summary>
		/// GetDate is a single date, and FromGetDate and ToGetDate on the next two lines are a
		/// separate pair kept next to it. The three are independent storage slots, and no code in
		/// the class derives one from another.
		/// </summary>
		private System.DateTime m_GetDate;
		private System.DateTime m_FromGetDate;
		private System.DateTime m_ToGetDate;
		/// <summary>
		/// Decimal amounts use the same three-part layout: the value itself plus a From and a To
		/// companion. Only the layout is shared; each of the three is read, written, copied and
		/// serialized on its own under its own key.
		/// </summary>
		private decimal m_decValue;
		private decimal m_decFromValue;
		private decimal m_decToValue;
		/// <summary>
		/// OriginalValue and SurplusValue repeat the Value layout. The class keeps no arithmetic
		/// link between them; for example, SurplusValue is never derived from OriginalValue or
		/// Value here.
		/// </summary>
		private decimal m_decOriginalValue;
		private decimal m_decFromOriginalValue;
		private decimal m_decToOriginalValue;
		private decimal m_decSurplusValue;
		private decimal m_decFromSurplusValue;
		private decimal m_decToSurplusValue;
		/// <summary>
		/// The depreciation start date has its own From and To pair. DepreciationNumber and
		/// DepreciationModel on the next lines are single values with no range companions.
		/// </summary>
		private System.DateTime m_DepreciationStartDate;
		private System.DateTime m_FromDepreciationStartDate;
		private System.DateTime m_ToDepreciationStartDate;
		/// <summary>
		/// This is the only int field. It starts at int.MinValue, which is -2147483648, so a stored
		/// count of 0 can still be told apart from the untouched starting state.
		/// </summary>
		private int m_nDepreciationNumber;
		private CoEnumerateInteger m_DepreciationModel;
		/// <summary>
		/// DepreciationCount is a decimal, not an int like DepreciationNumber, so it can hold a
		/// fractional amount such as 2.5 exactly. It also carries its own From and To companions.
		/// </summary>
		private decimal m_decDepreciationCount;
		private decimal m_decFromDepreciationCount;
		private decimal m_decToDepreciationCount;
		private decimal m_decUsedYears;
		private decimal m_decFromUsedYears;
		private decimal m_decToUsedYears;
		private string m_strPhotoCode;
		private CoEnumerateInteger m_UnitType;
		private string m_strUnitCode;
		private string m_strDepartCode;
		private string m_strUseStateCode;
		/// <summary>
		/// CoBooleanType has an Unknown member, and this field starts there rather than at a yes or
		/// no value, so a fresh instance does not commit to either answer.
		/// </summary>
		private CoBooleanType m_IsDepreciation;
		private string m_strOwner;
		private System.DateTime m_SendCertificationDate;
		private System.DateTime m_FromSendCertificationDate;
		private System.DateTime m_ToSendCertificationDate;
		private string m_strCertificateNumber;
		private string m_strModel;
		private string m_strCarPlace;
		private string m_strCarNumber;
		/// <summary>
		/// UsedKM, Volume and the area measures further down are decimals, so a fractional figure
		/// such as 1250.75 fits without binary rounding. Each has its own From and To.
		/// </summary>
		private decimal m_decUsedKM;
		private decimal m_decFromUsedKM;
		private decimal m_decToUsedKM;
		private string m_strFactoryModel;
		private decimal m_decVolume;
		private decimal m_decFromVolume;
		private decimal m_decToVolume;
		private string m_strUseTypeCode;
		private string m_strOrganizationType;
		private string m_strUseDirection;
		/// <summary>
		/// UseDate, WarrantyEndDate, FinishDate and UsedDate are four separate date triples.
		/// UseDate and UsedDate are different fields with different keys in every serialized form,
		/// so they are never interchangeable even though the names are close.
		/// </summary>
		private System.DateTime m_UseDate;
		private System.DateTime m_FromUseDate;
		private System.DateTime m_ToUseDate;
		private System.DateTime m_WarrantyEndDate;
		private System.DateTime m_FromWarrantyEndDate;
		private System.DateTime m_ToWarrantyEndDate;
		private string m_strMeasureCode;
		private string m_strAddress;
		private string m_strBuildStructureCode;
		private System.DateTime m_FinishDate;
		private System.DateTime m_FromFinishDate;
		private System.DateTime m_ToFinishDate;
		private System.DateTime m_UsedDate;
		private System.DateTime m_FromUsedDate;
		private System.DateTime m_ToUsedDate;
		private string m_strPropertyId;
		/// <summary>
		/// From here through the under-use area, each area measure is a decimal triple. All of them
		/// start at decimal.MinValue, so an area that was never set reads as
		/// -79228162514264337593543950335, not 0.
		/// </summary>
		private decimal m_decBuildArea;
		private decimal m_decFromBuildArea;
		private decimal m_decToBuildArea;
		private decimal m_decCompanyCostArea;
		private decimal m_decFromCompanyCostArea;
		private decimal m_decToCompanyCostArea;
		private decimal m_decComputerHouseArea;
		private decimal m_decFromComputerHouseArea;
		private decimal m_decToComputerHouseArea;
		private decimal m_decMeetingArea;
		private decimal m_decFromMeetingArea;
		private decimal m_decToMeetingArea;
		private decimal m_decCarRoomArea;
		private decimal m_decFromCarRoomArea;
		private decimal m_decToCarRoomArea;
		private decimal m_decCanteenArea;
		private decimal m_decFromCanteenArea;
		private decimal m_decToCanteenArea;
		private decimal m_decElectricityRoomArea;
		private decimal m_decFromElectricityRoomArea;
		private decimal m_decToElectricityRoomArea;
		private decimal m_decUseArea;
		private decimal m_decFromUseArea;
		private decimal m_decToUseArea;
		private decimal m_decOwnerArea;
		private decimal m_decFromOwnerArea;
		private decimal m_decToOwnerArea;
		private decimal m_decLogisticsArea;
		private decimal m_decFromLogisticsArea;
		private decimal m_decToLogisticsArea;
		private decimal m_decRentArea;
		private decimal m_decFromRentArea;
		private decimal m_decToRentArea;
		private decimal m_decBorrowArea;
		private decimal m_decFromBorrowArea;
		private decimal m_decToBorrowArea;
		private decimal m_decIdleArea;
		private decimal m_decFromIdleArea;
		private decimal m_decToIdleArea;
		private decimal m_decOtherArea;
		private decimal m_decFromOtherArea;
		private decimal m_decToOtherArea;
		private decimal m_decUnderBuildArea;
		private decimal m_decFromUnderBuildArea;
		private decimal m_decToUnderBuildArea;
		private decimal m_decUnderUseArea;
		private decimal m_decFromUnderUseArea;
		private decimal m_decToUnderUseArea;
		private string m_strManageDepart;
		private string m_strRecordTypeCode;
		private string m_strLandSourceCode;
		private string m_strOwnerTypeCode;
		/// <summary>
		/// LandArea and RecordArea are the last two area triples. Four string codes separate them
		/// from the building areas, and every writer and reader below repeats that ordering.
		/// </summary>
		private decimal m_decLandArea;
		private decimal m_decFromLandArea;
		private decimal m_decToLandArea;
		private decimal m_decRecordArea;
		private decimal m_decFromRecordArea;
		private decimal m_decToRecordArea;
		private string m_strSaveAddress;
		private string m_strUserCode;
		private string m_strExamineMan;
		/// <summary>
		/// ExamineTime, MakeTime and EditTime are date triples like the others. They are plain
		/// stored values, and nothing in this class stamps them with the current clock time.
		/// </summary>
		private System.DateTime m_ExamineTime;
		private System.DateTime m_FromExamineTime;
		private System.DateTime m_ToExamineTime;
		/// <summary>
		/// IsFail is the second CoBooleanType field and, like IsDepreciation, starts at Unknown
		/// rather than at a definite answer.
		/// </summary>
		private CoBooleanType m_IsFail;
		private string m_strMakeMan;
		private System.DateTime m_MakeTime;
		private System.DateTime m_FromMakeTime;
		private System.DateTime m_ToMakeTime;
		private string m_strEditMan;
		private System.DateTime m_EditTime;
		private System.DateTime m_FromEditTime;
		private System.DateTime m_ToEditTime;
		/// <summary>
		/// Remark is the last field and is handled last in every constructor and serializer below.
		/// In the XML form, where only position identifies a value, it is the final element written
		/// and read.
		/// </summary>
		private string m_strRemark;

		/// <summary>
		/// Gives every single-value field a marker: string.Empty for text, Unknown for the two
		/// enumerated types, and the type's MinValue for dates, decimals and the int. The From and
		/// To decimals are also set explicitly, but the From and To dates are not. They still start
		/// at DateTime.MinValue because that is the default value of a DateTime field, so every
		/// date slot begins at the same value.
		/// </summary>
		public TBrAssetBaseInfo()
		{
			// Empty rather than null, so reading CardCode on a fresh instance and calling string
			// methods on it does not throw, and the XML and JSON writers receive an empty string
			// rather than null.
			m_strCardCode = string.Empty;
			// Unknown is the neutral starting code for every CoEnumerateInteger field set in this
			// constructor. AssetsState, GetCode, DepreciationModel and UnitType below get the same
			// value.
			m_AssetsTypeCode = CoEnumerateInteger.Unknown;
			m_strCardNumber = string.Empty;
			m_strAssetsCode = string.Empty;
			m_strAssetsName = string.Empty;
			m_strAssetsBrand = string.Empty;
			m_strLargeClassCode = string.Empty;
			m_strSmallClassCode = string.Empty;
			m_strExamineCode = string.Empty;
			m_AssetsState = CoEnumerateInteger.Unknown;
			m_strUsedCode = string.Empty;
			m_GetCode = CoEnumerateInteger.Unknown;
			// DateTime.MinValue is the earliest value a DateTime can hold, with zero ticks. A date
			// field still holding it has not been given a real date in this instance, unless a
			// caller stored that same value on purpose.
			m_GetDate = DateTime.MinValue;	// Do NOT Change
			// decimal.MinValue is the most negative decimal, so even a stored 0 or a negative
			// amount differs from it. A fresh Value equals decimal.MinValue, while after Value =
			// 0m the comparison with decimal.MinValue is false.
			m_decValue = decimal.MinValue;	// Do NOT Change
			m_decFromValue = decimal.MinValue;	// Do NOT Change
			m_decToValue = decimal.MinValue;	// Do NOT Change
			m_decOriginalValue = decimal.MinValue;	// Do NOT Change
			m_decFromOriginalValue = decimal.MinValue;	// Do NOT Change
			m_decToOriginalValue = decimal.MinValue;	// Do NOT Change
			m_decSurplusValue = decimal.MinValue;	// Do NOT Change
			m_decFromSurplusValue = decimal.MinValue;	// Do NOT Change
			m_decToSurplusValue = decimal.MinValue;	// Do NOT Change
			m_DepreciationStartDate = DateTime.MinValue;	// Do NOT Change
			// int.MinValue plays the same role for the int field that decimal.MinValue plays for
			// decimals: after DepreciationNumber = 0 the field no longer matches its starting
			// value.
			m_nDepreciationNumber = int.MinValue;	// Do NOT Change
			m_DepreciationModel = CoEnumerateInteger.Unknown;
			m_decDepreciationCount = decimal.MinValue;	// Do NOT Change
			m_decFromDepreciationCount = decimal.MinValue;	// Do NOT Change
			m_decToDepreciationCount = decimal.MinValue;	// Do NOT Change
			m_decUsedYears = decimal.MinValue;	// Do NOT Change
			m_decFromUsedYears = decimal.MinValue;	// Do NOT Change
			m_decToUsedYears = decimal.MinValue;	// Do NOT Change
			m_strPhotoCode = string.Empty;
			m_UnitType = CoEnumerateInteger.Unknown;
			m_strUnitCode = string.Empty;
			m_strDepartCode = string.Empty;
			m_strUseStateCode = string.Empty;
			// IsDepreciation starts Unknown rather than at a yes or no answer, matching IsFail
			// further down.
			m_IsDepreciation = CoBooleanType.Unknown;
			m_strOwner = string.Empty;
			// Only the single send-certification date is assigned here. Its From and To companions
			// rely on the DateTime field default, which is the same DateTime.MinValue.
			m_SendCertificationDate = DateTime.MinValue;	// Do NOT Change
			m_strCertificateNumber = string.Empty;
			m_strModel = string.Empty;
			m_strCarPlace = string.Empty;
			m_strCarNumber = string.Empty;
			// The distance triple is set in full, From and To included, because a decimal field
			// left alone would start at 0 instead of decimal.MinValue. Without these lines, an
			// unset FromUsedKM would look like a real bound of zero.
			m_decUsedKM = decimal.MinValue;	// Do NOT Change
			m_decFromUsedKM = decimal.MinValue;	// Do NOT Change
			m_decToUsedKM = decimal.MinValue;	// Do NOT Change
			m_strFactoryModel = string.Empty;
			m_decVolume = decimal.MinValue;	// Do NOT Change
			m_decFromVolume = decimal.MinValue;	// Do NOT Change
			m_decToVolume = decimal.MinValue;	// Do NOT Change
			m_strUseTypeCode = string.Empty;
			m_strOrganizationType = string.Empty;
			m_strUseDirection = string.Empty;
			// UseDate and WarrantyEndDate get the marker explicitly. Their From and To bounds
			// already hold the same DateTime.MinValue as the field default, so on a fresh instance
			// all six compare equal.
			m_UseDate = DateTime.MinValue;	// Do NOT Change
			m_WarrantyEndDate = DateTime.MinValue;	// Do NOT Change
			m_strMeasureCode = string.Empty;
			m_strAddress = string.Empty;
			m_strBuildStructureCode = string.Empty;
			m_FinishDate = DateTime.MinValue;	// Do NOT Change
			m_UsedDate = DateTime.MinValue;	// Do NOT Change
			m_strPropertyId = string.Empty;
			// The area block sets all three members of every triple, unlike the date triples whose
			// bounds are left at the DateTime default. Each of the forty-odd area slots starts at
			// decimal.MinValue.
			m_decBuildArea = decimal.MinValue;	// Do NOT Change
			m_decFromBuildArea = decimal.MinValue;	// Do NOT Change
			m_decToBuildArea = decimal.MinValue;	// Do NOT Change
			m_decCompanyCostArea = decimal.MinValue;	// Do NOT Change
			m_decFromCompanyCostArea = decimal.MinValue;	// Do NOT Change
			m_decToCompanyCostArea = decimal.MinValue;	// Do NOT Change
			m_decComputerHouseArea = decimal.MinValue;	// Do NOT Change
			m_decFromComputerHouseArea = decimal.MinValue;	// Do NOT Change
			m_decToComputerHouseArea = decimal.MinValue;	// Do NOT Change
			m_decMeetingArea = decimal.MinValue;	// Do NOT Change
			m_decFromMeetingArea = decimal.MinValue;	// Do NOT Change
			m_decToMeetingArea = decimal.MinValue;	// Do NOT Change
			m_decCarRoomArea = decimal.MinValue;	// Do NOT Change
			m_decFromCarRoomArea = decimal.MinValue;	// Do NOT Change
			m_decToCarRoomArea = decimal.MinValue;	// Do NOT Change
			m_decCanteenArea = decimal.MinValue;	// Do NOT Change
			m_decFromCanteenArea = decimal.MinValue;	// Do NOT Change
			m_decToCanteenArea = decimal.MinValue;	// Do NOT Change
			m_decElectricityRoomArea = decimal.MinValue;	// Do NOT Change
			m_decFromElectricityRoomArea = decimal.MinValue;	// Do NOT Change
			m_decToElectricityRoomArea = decimal.MinValue;	// Do NOT Change
			m_decUseArea = decimal.MinValue;	// Do NOT Change
			m_decFromUseArea = decimal.MinValue;	// Do NOT Change
			m_decToUseArea = decimal.MinValue;	// Do NOT Change
			m_decOwnerArea = decimal.MinValue;	// Do NOT Change
			m_decFromOwnerArea = decimal.MinValue;	// Do NOT Change
			m_decToOwnerArea = decimal.MinValue;	// Do NOT Change
			m_decLogisticsArea = decimal.MinValue;	// Do NOT Change
			m_decFromLogisticsArea = decimal.MinValue;	// Do NOT Change
			m_decToLogisticsArea = decimal.MinValue;	// Do NOT Change
			m_decRentArea = decimal.MinValue;	// Do NOT Change
			m_decFromRentArea = decimal.MinValue;	// Do NOT Change
			m_decToRentArea = decimal.MinValue;	// Do NOT Change
			m_decBorrowArea = decimal.MinValue;	// Do NOT Change
			m_decFromBorrowArea = decimal.MinValue;	// Do NOT Change
			m_decToBorrowArea = decimal.MinValue;	// Do NOT Change
			m_decIdleArea = decimal.MinValue;	// Do NOT Change
			m_decFromIdleArea = decimal.MinValue;	// Do NOT Change
			m_decToIdleArea = decimal.MinValue;	// Do NOT Change
			m_decOtherArea = decimal.MinValue;	// Do NOT Change
			m_decFromOtherArea = decimal.MinValue;	// Do NOT Change
			m_decToOtherArea = decimal.MinValue;	// Do NOT Change
			m_decUnderBuildArea = decimal.MinValue;	// Do NOT Change
			m_decFromUnderBuildArea = decimal.MinValue;	// Do NOT Change
			m_decToUnderBuildArea = decimal.MinValue;	// Do NOT Change
			m_decUnderUseArea = decimal.MinValue;	// Do NOT Change
			m_decFromUnderUseArea = decimal.MinValue;	// Do NOT Change
			m_decToUnderUseArea = decimal.MinValue;	// Do NOT Change
			// The string codes between the area triples start empty like every other text field,
			// so none of them is null on a fresh instance.
			m_strManageDepart = string.Empty;
			m_strRecordTypeCode = string.Empty;
			m_strLandSourceCode = string.Empty;
			m_strOwnerTypeCode = string.Empty;
			// Land and record areas get the same explicit three-part initialisation as the
			// building areas, bounds included.
			m_decLandArea = decimal.MinValue;	// Do NOT Change
			m_decFromLandArea = decimal.MinValue;	// Do NOT Change
			m_decToLandArea = decimal.MinValue;	// Do NOT Change
			m_decRecordArea = decimal.MinValue;	// Do NOT Change
			m_decFromRecordArea = decimal.MinValue;	// Do NOT Change
			m_decToRecordArea = decimal.MinValue;	// Do NOT Change
			m_strSaveAddress = string.Empty;
			m_strUserCode = string.Empty;
			m_strExamineMan = string.Empty;
			// ExamineTime, MakeTime and EditTime start at the earliest DateTime rather than at the
			// current time. Nothing in the class reads the system clock.
			m_ExamineTime = DateTime.MinValue;	// Do NOT Change
			// IsFail joins IsDepreciation as the second CoBooleanType starting at Unknown.
			m_IsFail = CoBooleanType.Unknown;
			m_strMakeMan = string.Empty;
			m_MakeTime = DateTime.MinValue;	// Do NOT Change
			m_strEditMan = string.Empty;
			m_EditTime = DateTime.MinValue;	// Do NOT Change
			// Remark is the last field set here. After this line, every field holds a defined
			// starting value, either assigned above or, for the date bounds, the DateTime default.
			m_strRemark = string.Empty;
		}

		/// <summary>
		/// Builds a separate instance whose fields equal those of reference, reading each one
		/// through its public getter. The getters return the stored field unchanged, so nothing is
		/// trimmed or converted on the way. The From and To bounds carry over as they are: a
		/// FromValue of 100 with a ToValue of 50 stays 100 and 50.
		/// </summary>
		public TBrAssetBaseInfo(TBrAssetBaseInfo reference)
		{
			// With a null reference, the constructor returns before any assignment. The fields
			// then keep the runtime defaults, not the markers the parameterless constructor sets:
			// strings are null, decimals and the int are 0, dates are DateTime.MinValue, and the
			// enumerated fields hold their type's default. Reading CardCode.Length on such an
			// instance throws NullReferenceException.
			if (reference == null)
				return;

			// Assignments go to the fields directly, not through the setters, so a null string
			// held by reference is copied as null instead of throwing inside Trim.
			m_strCardCode = reference.CardCode;
			// CoEnumerateInteger and CoBooleanType values are assigned as reference returns them,
			// with no conversion or check against the markers.
			m_AssetsTypeCode = reference.AssetsTypeCode;
			m_strCardNumber = reference.CardNumber;
			m_strAssetsCode = reference.AssetsCode;
			m_strAssetsName = reference.AssetsName;
			m_strAssetsBrand = reference.AssetsBrand;
			m_strLargeClassCode = reference.LargeClassCode;
			m_strSmallClassCode = reference.SmallClassCode;
			m_strExamineCode = reference.ExamineCode;
			m_AssetsState = reference.AssetsState;
			m_strUsedCode = reference.UsedCode;
			m_GetCode = reference.GetCode;
			// GetDate and its From and To pair are copied as three separate values. Nothing here
			// recomputes the bounds from the date or the date from the bounds.
			m_GetDate = reference.GetDate;
			m_FromGetDate = reference.FromGetDate;
			m_ToGetDate = reference.ToGetDate;
			// Decimal fields copy their exact value, including the decimal.MinValue marker, so a
			// copy of a fresh instance still reports every amount as never set.
			m_decValue = reference.Value;
			m_decFromValue = reference.FromValue;
			m_decToValue = reference.ToValue;
			m_decOriginalValue = reference.OriginalValue;
			m_decFromOriginalValue = reference.FromOriginalValue;
			m_decToOriginalValue = reference.ToOriginalValue;
			m_decSurplusValue = reference.SurplusValue;
			m_decFromSurplusValue = reference.FromSurplusValue;
			m_decToSurplusValue = reference.ToSurplusValue;
			m_DepreciationStartDate = reference.DepreciationStartDate;
			m_FromDepreciationStartDate = reference.FromDepreciationStartDate;
			m_ToDepreciationStartDate = reference.ToDepreciationStartDate;
			// DepreciationNumber is copied as it stands, including int.MinValue when reference was
			// never given a number.
			m_nDepreciationNumber = reference.DepreciationNumber;
			m_DepreciationModel = reference.DepreciationModel;
			m_decDepreciationCount = reference.DepreciationCount;
			m_decFromDepreciationCount = reference.FromDepreciationCount;
			m_decToDepreciationCount = reference.ToDepreciationCount;
			m_decUsedYears = reference.UsedYears;
			m_decFromUsedYears = reference.FromUsedYears;
			m_decToUsedYears = reference.ToUsedYears;
			m_strPhotoCode = reference.PhotoCode;
			m_UnitType = reference.UnitType;
			m_strUnitCode = reference.UnitCode;
			m_strDepartCode = reference.DepartCode;
			m_strUseStateCode = reference.UseStateCode;
			// IsDepreciation, and IsFail further down, go through the same way, so an Unknown
			// state stays Unknown in the copy.
			m_IsDepreciation = reference.IsDepreciation;
			m_strOwner = reference.Owner;
			m_SendCertificationDate = reference.SendCertificationDate;
			m_FromSendCertificationDate = reference.FromSendCertificationDate;
			m_ToSendCertificationDate = reference.ToSendCertificationDate;
			m_strCertificateNumber = reference.CertificateNumber;
			m_strModel = reference.Model;
			m_strCarPlace = reference.CarPlace;
			m_strCarNumber = reference.CarNumber;
			m_decUsedKM = reference.UsedKM;
			m_decFromUsedKM = reference.FromUsedKM;
			m_decToUsedKM = reference.ToUsedKM;
			m_strFactoryModel = reference.FactoryModel;
			m_decVolume = reference.Volume;
			m_decFromVolume = reference.FromVolume;
			m_decToVolume = reference.ToVolume;
			m_strUseTypeCode = reference.UseTypeCode;
			m_strOrganizationType = reference.OrganizationType;
			m_strUseDirection = reference.UseDirection;
			m_UseDate = reference.UseDate;
			m_FromUseDate = reference.FromUseDate;
			m_ToUseDate = reference.ToUseDate;
			m_WarrantyEndDate = reference.WarrantyEndDate;
			m_FromWarrantyEndDate = reference.FromWarrantyEndDate;
			m_ToWarrantyEndDate = reference.ToWarrantyEndDate;
			m_strMeasureCode = reference.MeasureCode;
			m_strAddress = reference.Address;
			m_strBuildStructureCode = reference.BuildStructureCode;
			m_FinishDate = reference.FinishDate;
			m_FromFinishDate = reference.FromFinishDate;
			m_ToFinishDate = reference.ToFinishDate;
			m_UsedDate = reference.UsedDate;
			m_FromUsedDate = reference.FromUsedDate;
			m_ToUsedDate = reference.ToUsedDate;
			// PropertyId and the other text fields come from getters that return the stored
			// string. A value trimmed on set stays trimmed, and one loaded untrimmed by a
			// deserializer stays untrimmed.
			m_strPropertyId = reference.PropertyId;
			// Each area triple is copied in full. The copy does not compute BuildArea or any other
			// total from the room areas, so whatever totals reference held are reproduced as they
			// were.
			m_decBuildArea = reference.BuildArea;
			m_decFromBuildArea = reference.FromBuildArea;
			m_decToBuildArea = reference.ToBuildArea;
			m_decCompanyCostArea = reference.CompanyCostArea;
			m_decFromCompanyCostArea = reference.FromCompanyCostArea;
			m_decToCompanyCostArea = reference.ToCompanyCostArea;
			m_decComputerHouseArea = reference.ComputerHouseArea;
			m_decFromComputerHouseArea = reference.FromComputerHouseArea;
			m_decToComputerHouseArea = reference.ToComputerHouseArea;
			m_decMeetingArea = reference.MeetingArea;
			m_decFromMeetingArea = reference.FromMeetingArea;
			m_decToMeetingArea = reference.ToMeetingArea;
			m_decCarRoomArea = reference.CarRoomArea;
			m_decFromCarRoomArea = reference.FromCarRoomArea;
			m_decToCarRoomArea = reference.ToCarRoomArea;
			m_decCanteenArea = reference.CanteenArea;
			m_decFromCanteenArea = reference.FromCanteenArea;
			m_decToCanteenArea = reference.ToCanteenArea;
			m_decElectricityRoomArea = reference.ElectricityRoomArea;
			m_decFromElectricityRoomArea = reference.FromElectricityRoomArea;
			m_decToElectricityRoomArea = reference.ToElectricityRoomArea;
			m_decUseArea = reference.UseArea;
			m_decFromUseArea = reference.FromUseArea;
			m_decToUseArea = reference.ToUseArea;
			m_decOwnerArea = reference.OwnerArea;
			m_decFromOwnerArea = reference.FromOwnerArea;
			m_decToOwnerArea = reference.ToOwnerArea;
			m_decLogisticsArea = reference.LogisticsArea;
			m_decFromLogisticsArea = reference.FromLogisticsArea;
			m_decToLogisticsArea = reference.ToLogisticsArea;
			m_decRentArea = reference.RentArea;
			m_decFromRentArea = reference.FromRentArea;
			m_decToRentArea = reference.ToRentArea;
			m_decBorrowArea = reference.BorrowArea;
			m_decFromBorrowArea = reference.FromBorrowArea;
			m_decToBorrowArea = reference.ToBorrowArea;
			m_decIdleArea = reference.IdleArea;
			m_decFromIdleArea = reference.FromIdleArea;
			m_decToIdleArea = reference.ToIdleArea;
			m_decOtherArea = reference.OtherArea;
			m_decFromOtherArea = reference.FromOtherArea;
			m_decToOtherArea = reference.ToOtherArea;
			m_decUnderBuildArea = reference.UnderBuildArea;
			m_decFromUnderBuildArea = reference.FromUnderBuildArea;
			m_decToUnderBuildArea = reference.ToUnderBuildArea;
			m_decUnderUseArea = reference.UnderUseArea;
			m_decFromUnderUseArea = reference.FromUnderUseArea;
			m_decToUnderUseArea = reference.ToUnderUseArea;
			m_strManageDepart = reference.ManageDepart;
			m_strRecordTypeCode = reference.RecordTypeCode;
			m_strLandSourceCode = reference.LandSourceCode;
			m_strOwnerTypeCode = reference.OwnerTypeCode;
			m_decLandArea = reference.LandArea;
			m_decFromLandArea = reference.FromLandArea;
			m_decToLandArea = reference.ToLandArea;
			m_decRecordArea = reference.RecordArea;
			m_decFromRecordArea = reference.FromRecordArea;
			m_decToRecordArea = reference.ToRecordArea;
			m_strSaveAddress = reference.SaveAddress;
			m_strUserCode = reference.UserCode;
			m_strExamineMan = reference.ExamineMan;
			m_ExamineTime = reference.ExamineTime;
			m_FromExamineTime = reference.FromExamineTime;
			m_ToExamineTime = reference.ToExamineTime;
			m_IsFail = reference.IsFail;
			m_strMakeMan = reference.MakeMan;
			m_MakeTime = reference.MakeTime;
			m_FromMakeTime = reference.FromMakeTime;
			m_ToMakeTime = reference.ToMakeTime;
			m_strEditMan = reference.EditMan;
			m_EditTime = reference.EditTime;
			m_FromEditTime = reference.FromEditTime;
			m_ToEditTime = reference.ToEditTime;
			// Remark is the last field copied. A field added to the class needs a line here too;
			// otherwise copies and Clone results get the runtime default for it instead of the
			// source's value.
			m_strRemark = reference.Remark;
		}

		/// <summary>
		/// Rebuilds an instance from a SerializationInfo filled by Serialize. The base constructor
		/// runs first with the same info and context, and then every field is read back using the
		/// exact key and type that Serialize wrote. The parameterless constructor is not called, so
		/// a missing key does not fall back to a marker. SerializationInfo throws
		/// SerializationException instead, and the object is never built.
		/// </summary>
		protected TBrAssetBaseInfo(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// GetString returns the stored text as written, without the trimming the CardCode
			// setter would apply.
			m_strCardCode = info.GetString("CardCode");
			// GetValue with an explicit type asks SerializationInfo for a CoEnumerateInteger, and
			// the cast turns the returned object into the field type. A stored value that cannot
			// be turned into that type makes the read fail instead of quietly defaulting.
			m_AssetsTypeCode = (CoEnumerateInteger) info.GetValue("AssetsTypeCode", typeof(CoEnumerateInteger));
			m_strCardNumber = info.GetString("CardNumber");
			m_strAssetsCode = info.GetString("AssetsCode");
			m_strAssetsName = info.GetString("AssetsName");
			m_strAssetsBrand = info.GetString("AssetsBrand");
			m_strLargeClassCode = info.GetString("LargeClassCode");
			m_strSmallClassCode = info.GetString("SmallClassCode");
			m_strExamineCode = info.GetString("ExamineCode");
			m_AssetsState = (CoEnumerateInteger) info.GetValue("AssetsState", typeof(CoEnumerateInteger));
			m_strUsedCode = info.GetString("UsedCode");

			// Range
			m_GetCode = (CoEnumerateInteger) info.GetValue("GetCode", typeof(CoEnumerateInteger));
			// GetDateTime, GetDecimal and GetInt32 read typed values by name. SerializationInfo
			// matches entries by key, so the order of these lines does not affect which value
			// lands where; only the key spelling and the type do.
			m_GetDate = info.GetDateTime("GetDate");
			m_FromGetDate = info.GetDateTime("FromGetDate");
			m_ToGetDate = info.GetDateTime("ToGetDate");

			// Range
			m_decValue = info.GetDecimal("Value");
			// Each member of a triple has its own key, so all three keys must be present. A stream
			// holding Value but no FromValue makes this line throw.
			m_decFromValue = info.GetDecimal("FromValue");
			m_decToValue = info.GetDecimal("ToValue");

			// Range
			m_decOriginalValue = info.GetDecimal("OriginalValue");
			m_decFromOriginalValue = info.GetDecimal("FromOriginalValue");
			m_decToOriginalValue = info.GetDecimal("ToOriginalValue");

			// Range
			m_decSurplusValue = info.GetDecimal("SurplusValue");
			m_decFromSurplusValue = info.GetDecimal("FromSurplusValue");
			m_decToSurplusValue = info.GetDecimal("ToSurplusValue");

			// Range
			m_DepreciationStartDate = info.GetDateTime("DepreciationStartDate");
			m_FromDepreciationStartDate = info.GetDateTime("FromDepreciationStartDate");
			m_ToDepreciationStartDate = info.GetDateTime("ToDepreciationStartDate");
			// DepreciationNumber is the one value read with GetInt32, matching the typeof(int) it
			// is stored under in Serialize.
			m_nDepreciationNumber = info.GetInt32("DepreciationNumber");
			m_DepreciationModel = (CoEnumerateInteger) info.GetValue("DepreciationModel", typeof(CoEnumerateInteger));

			// Range
			m_decDepreciationCount = info.GetDecimal("DepreciationCount");
			m_decFromDepreciationCount = info.GetDecimal("FromDepreciationCount");
			m_decToDepreciationCount = info.GetDecimal("ToDepreciationCount");

			// Range
			m_decUsedYears = info.GetDecimal("UsedYears");
			m_decFromUsedYears = info.GetDecimal("FromUsedYears");
			m_decToUsedYears = info.GetDecimal("ToUsedYears");
			m_strPhotoCode = info.GetString("PhotoCode");
			m_UnitType = (CoEnumerateInteger) info.GetValue("UnitType", typeof(CoEnumerateInteger));
			m_strUnitCode = info.GetString("UnitCode");
			m_strDepartCode = info.GetString("DepartCode");
			m_strUseStateCode = info.GetString("UseStateCode");
			// CoBooleanType goes through GetValue with its type, the same pattern as the
			// CoEnumerateInteger fields.
			m_IsDepreciation = (CoBooleanType) info.GetValue("IsDepreciation", typeof(CoBooleanType));
			m_strOwner = info.GetString("Owner");

			// Range
			m_SendCertificationDate = info.GetDateTime("SendCertificationDate");
			m_FromSendCertificationDate = info.GetDateTime("FromSendCertificationDate");
			m_ToSendCertificationDate = info.GetDateTime("ToSendCertificationDate");
			m_strCertificateNumber = info.GetString("CertificateNumber");
			m_strModel = info.GetString("Model");
			m_strCarPlace = info.GetString("CarPlace");
			m_strCarNumber = info.GetString("CarNumber");

			// Range
			m_decUsedKM = info.GetDecimal("UsedKM");
			m_decFromUsedKM = info.GetDecimal("FromUsedKM");
			m_decToUsedKM = info.GetDecimal("ToUsedKM");
			m_strFactoryModel = info.GetString("FactoryModel");

			// Range
			m_decVolume = info.GetDecimal("Volume");
			m_decFromVolume = info.GetDecimal("FromVolume");
			m_decToVolume = info.GetDecimal("ToVolume");
			m_strUseTypeCode = info.GetString("UseTypeCode");
			m_strOrganizationType = info.GetString("OrganizationType");
			m_strUseDirection = info.GetString("UseDirection");

			// Range
			m_UseDate = info.GetDateTime("UseDate");
			m_FromUseDate = info.GetDateTime("FromUseDate");
			m_ToUseDate = info.GetDateTime("ToUseDate");

			// Range
			m_WarrantyEndDate = info.GetDateTime("WarrantyEndDate");
			m_FromWarrantyEndDate = info.GetDateTime("FromWarrantyEndDate");
			m_ToWarrantyEndDate = info.GetDateTime("ToWarrantyEndDate");
			m_strMeasureCode = info.GetString("MeasureCode");
			m_strAddress = info.GetString("Address");
			m_strBuildStructureCode = info.GetString("BuildStructureCode");

			// Range
			m_FinishDate = info.GetDateTime("FinishDate");
			m_FromFinishDate = info.GetDateTime("FromFinishDate");
			m_ToFinishDate = info.GetDateTime("ToFinishDate");

			// Range
			m_UsedDate = info.GetDateTime("UsedDate");
			m_FromUsedDate = info.GetDateTime("FromUsedDate");
			m_ToUsedDate = info.GetDateTime("ToUsedDate");
			// PropertyId sits between the UsedDate and BuildArea triples in every serialized form.
			// In this name-keyed reader, that position has no effect.
			m_strPropertyId = info.GetString("PropertyId");

			// Range
			m_decBuildArea = info.GetDecimal("BuildArea");
			m_decFromBuildArea = info.GetDecimal("FromBuildArea");
			m_decToBuildArea = info.GetDecimal("ToBuildArea");

			// Range
			m_decCompanyCostArea = info.GetDecimal("CompanyCostArea");
			m_decFromCompanyCostArea = info.GetDecimal("FromCompanyCostArea");
			m_decToCompanyCostArea = info.GetDecimal("ToCompanyCostArea");

			// Range
			m_decComputerHouseArea = info.GetDecimal("ComputerHouseArea");
			m_decFromComputerHouseArea = info.GetDecimal("FromComputerHouseArea");
			m_decToComputerHouseArea = info.GetDecimal("ToComputerHouseArea");

			// Range
			m_decMeetingArea = info.GetDecimal("MeetingArea");
			m_decFromMeetingArea = info.GetDecimal("FromMeetingArea");
			m_decToMeetingArea = info.GetDecimal("ToMeetingArea");

			// Range
			m_decCarRoomArea = info.GetDecimal("CarRoomArea");
			m_decFromCarRoomArea = info.GetDecimal("FromCarRoomArea");
			m_decToCarRoomArea = info.GetDecimal("ToCarRoomArea");

			// Range
			m_decCanteenArea = info.GetDecimal("CanteenArea");
			m_decFromCanteenArea = info.GetDecimal("FromCanteenArea");
			m_decToCanteenArea = info.GetDecimal("ToCanteenArea");

			// Range
			m_decElectricityRoomArea = info.GetDecimal("ElectricityRoomArea");
			m_decFromElectricityRoomArea = info.GetDecimal("FromElectricityRoomArea");
			m_decToElectricityRoomArea = info.GetDecimal("ToElectricityRoomArea");

			// Range
			m_decUseArea = info.GetDecimal("UseArea");
			m_decFromUseArea = info.GetDecimal("FromUseArea");
			m_decToUseArea = info.GetDecimal("ToUseArea");

			// Range
			m_decOwnerArea = info.GetDecimal("OwnerArea");
			m_decFromOwnerArea = info.GetDecimal("FromOwnerArea");
			m_decToOwnerArea = info.GetDecimal("ToOwnerArea");

			// Range
			m_decLogisticsArea = info.GetDecimal("LogisticsArea");
			m_decFromLogisticsArea = info.GetDecimal("FromLogisticsArea");
			m_decToLogisticsArea = info.GetDecimal("ToLogisticsArea");

			// Range
			m_decRentArea = info.GetDecimal("RentArea");
			m_decFromRentArea = info.GetDecimal("FromRentArea");
			m_decToRentArea = info.GetDecimal("ToRentArea");

			// Range
			m_decBorrowArea = info.GetDecimal("BorrowArea");
			m_decFromBorrowArea = info.GetDecimal("FromBorrowArea");
			m_decToBorrowArea = info.GetDecimal("ToBorrowArea");

			// Range
			m_decIdleArea = info.GetDecimal("IdleArea");
			m_decFromIdleArea = info.GetDecimal("FromIdleArea");
			m_decToIdleArea = info.GetDecimal("ToIdleArea");

			// Range
			m_decOtherArea = info.GetDecimal("OtherArea");
			m_decFromOtherArea = info.GetDecimal("FromOtherArea");
			m_decToOtherArea = info.GetDecimal("ToOtherArea");

			// Range
			m_decUnderBuildArea = info.GetDecimal("UnderBuildArea");
			m_decFromUnderBuildArea = info.GetDecimal("FromUnderBuildArea");
			m_decToUnderBuildArea = info.GetDecimal("ToUnderBuildArea");

			// Range
			m_decUnderUseArea = info.GetDecimal("UnderUseArea");
			m_decFromUnderUseArea = info.GetDecimal("FromUnderUseArea");
			m_decToUnderUseArea = info.GetDecimal("ToUnderUseArea");
			// These four string codes sit between the under-use area triple and the land area
			// triple in every form. For name-keyed forms their place is only a matter of layout,
			// but the XML writer and reader depend on it.
			m_strManageDepart = info.GetString("ManageDepart");
			m_strRecordTypeCode = info.GetString("RecordTypeCode");
			m_strLandSourceCode = info.GetString("LandSourceCode");
			m_strOwnerTypeCode = info.GetString("OwnerTypeCode");

			// Range
			m_decLandArea = info.GetDecimal("LandArea");
			m_decFromLandArea = info.GetDecimal("FromLandArea");
			m_decToLandArea = info.GetDecimal("ToLandArea");

			// Range
			m_decRecordArea = info.GetDecimal("RecordArea");
			m_decFromRecordArea = info.GetDecimal("FromRecordArea");
			m_decToRecordArea = info.GetDecimal("ToRecordArea");
			m_strSaveAddress = info.GetString("SaveAddress");
			m_strUserCode = info.GetString("UserCode");
			m_strExamineMan = info.GetString("ExamineMan");

			// Range
			m_ExamineTime = info.GetDateTime("ExamineTime");
			m_FromExamineTime = info.GetDateTime("FromExamineTime");
			m_ToExamineTime = info.GetDateTime("ToExamineTime");
			m_IsFail = (CoBooleanType) info.GetValue("IsFail", typeof(CoBooleanType));
			m_strMakeMan = info.GetString("MakeMan");

			// Range
			m_MakeTime = info.GetDateTime("MakeTime");
			m_FromMakeTime = info.GetDateTime("FromMakeTime");
			m_ToMakeTime = info.GetDateTime("ToMakeTime");
			m_strEditMan = info.GetString("EditMan");

			// Range
			m_EditTime = info.GetDateTime("EditTime");
			m_FromEditTime = info.GetDateTime("FromEditTime");
			m_ToEditTime = info.GetDateTime("ToEditTime");
			// Remark closes the list. Any field added to the class needs a matching key here, in
			// Deserialize and in Serialize, spelled the same way in all three.
			m_strRemark = info.GetString("Remark");
		}

		// data member accessing

		// Property: CardCode
		public string CardCode
		{
			get
			{
				// Returns the field as stored. It is string.Empty on a fresh instance and is null
				// only when a path that bypasses the setter stored null, such as the
				// null-reference copy or a deserializer.
				return m_strCardCode;
			}
			set
			{
				// Trim removes leading and trailing white space, so "  C-01 " is stored as "C-01".
				// A null value throws NullReferenceException here, so a caller clears the field
				// with string.Empty, not null.
				m_strCardCode = value.Trim();
			}
		}

		// Property: AssetsTypeCode
		public CoEnumerateInteger AssetsTypeCode
		{
			get
			{
				return m_AssetsTypeCode;
			}
			set
			{
				// Stored without any check, so setting Unknown again is allowed and returns the
				// field to the state the parameterless constructor gave it.
				m_AssetsTypeCode = value;
			}
		}

		// Property: CardNumber
		public string CardNumber
		{
			get
			{
				return m_strCardNumber;
			}
			set
			{
				// Same trimming rule as CardCode. A number made only of spaces, such as "   ",
				// becomes string.Empty.
				m_strCardNumber = value.Trim();
			}
		}

		// Property: AssetsCode
		public string AssetsCode
		{
			get
			{
				return m_strAssetsCode;
			}
			set
			{
				m_strAssetsCode = value.Trim();
			}
		}

		// Property: AssetsName
		public string AssetsName
		{
			get
			{
				return m_strAssetsName;
			}
			set
			{
				// Trim touches only the ends, so the double inner space in "Desk  A" is kept as
				// typed.
				m_strAssetsName = value.Trim();
			}
		}

		// Property: AssetsBrand
		public string AssetsBrand
		{
			get
			{
				return m_strAssetsBrand;
			}
			set
			{
				m_strAssetsBrand = value.Trim();
			}
		}

		// Property: LargeClassCode
		public string LargeClassCode
		{
			get
			{
				return m_strLargeClassCode;
			}
			set
			{
				// LargeClassCode and SmallClassCode are set separately, and nothing here checks
				// that the small class belongs to the large one.
				m_strLargeClassCode = value.Trim();
			}
		}

		// Property: SmallClassCode
		public string SmallClassCode
		{
			get
			{
				return m_strSmallClassCode;
			}
			set
			{
				m_strSmallClassCode = value.Trim();
			}
		}

		// Property: ExamineCode
		public string ExamineCode
		{
			get
			{
				return m_strExamineCode;
			}
			set
			{
				// ExamineCode is independent of ExamineMan and ExamineTime. Setting one leaves the
				// other two unchanged.
				m_strExamineCode = value.Trim();
			}
		}

		// Property: AssetsState
		public CoEnumerateInteger AssetsState
		{
			get
			{
				return m_AssetsState;
			}
			set
			{
				// AssetsState is accepted without any comparison to UseStateCode or any other
				// status field.
				m_AssetsState = value;
			}
		}

		// Property: UsedCode
		public string UsedCode
		{
			get
			{
				return m_strUsedCode;
			}
			set
			{
				// UsedCode and UseStateCode are different fields. Both are trimmed, and neither is
				// checked against a list of codes.
				m_strUsedCode = value.Trim();
			}
		}

		// Property: GetCode
		public CoEnumerateInteger GetCode
		{
			get
			{
				return m_GetCode;
			}
			set
			{
				// GetCode is stored with no link to GetDate, even though the Get fields sit
				// together in every serialized form.
				m_GetCode = value;
			}
		}

		// Property: GetDate
		public System.DateTime GetDate
		{
			get
			{
				return m_GetDate;
			}
			set
			{
				// Dates are stored as given, including their DateTimeKind. Nothing converts them
				// to local or universal time, so two values for the same instant but of different
				// kinds can both appear.
				m_GetDate = value;
			}
		}

		// Property: FromGetDate
		public System.DateTime FromGetDate
		{
			get
			{
				return m_FromGetDate;
			}
			set
			{
				// Setting FromGetDate touches neither GetDate nor ToGetDate, and no check keeps it
				// at or before ToGetDate.
				m_FromGetDate = value;
			}
		}

		// Property: ToGetDate
		public System.DateTime ToGetDate
		{
			get
			{
				return m_ToGetDate;
			}
			set
			{
				// ToGetDate may be set before or after FromGetDate and to any value,
				// DateTime.MinValue included.
				m_ToGetDate = value;
			}
		}

		// Property: Value
		public decimal Value
		{
			get
			{
				return m_decValue;
			}
			set
			{
				// Any decimal is accepted, negatives and decimal.MinValue included. Assigning
				// decimal.MinValue makes Value indistinguishable from one that was never set.
				m_decValue = value;
			}
		}

		// Property: FromValue
		public decimal FromValue
		{
			get
			{
				return m_decFromValue;
			}
			set
			{
				// FromValue and ToValue are independent: setting FromValue to 500 and ToValue to
				// 100 stores exactly those two numbers, and nothing swaps or rejects them.
				m_decFromValue = value;
			}
		}

		// Property: ToValue
		public decimal ToValue
		{
			get
			{
				return m_decToValue;
			}
			set
			{
				m_decToValue = value;
			}
		}

		// Property: OriginalValue
		public decimal OriginalValue
		{
			get
			{
				return m_decOriginalValue;
			}
			set
			{
				// As with Value, each setter writes only its own field. OriginalValue is not
				// compared with its From and To bounds or with SurplusValue.
				m_decOriginalValue = value;
			}
		}

		// Property: FromOriginalValue
		public decimal FromOriginalValue
		{
			get
			{
				return m_decFromOriginalValue;
			}
			set
			{
				m_decFromOriginalValue = value;
			}
		}

		// Property: ToOriginalValue
		public decimal ToOriginalValue
		{
			get
			{
				return m_decToOriginalValue;
			}
			set
			{
				m_decToOriginalValue = value;
			}
		}

		// Property: SurplusValue
		public decimal SurplusValue
		{
			get
			{
				return m_decSurplusValue;
			}
			set
			{
				// SurplusValue may exceed OriginalValue or be negative. The setter stores the
				// number without consulting any other amount.
				m_decSurplusValue = value;
			}
		}

		// Property: FromSurplusValue
		public decimal FromSurplusValue
		{
			get
			{
				return m_decFromSurplusValue;
			}
			set
			{
				m_decFromSurplusValue = value;
			}
		}

		// Property: ToSurplusValue
		public decimal ToSurplusValue
		{
			get
			{
				return m_decToSurplusValue;
			}
			set
			{
				m_decToSurplusValue = value;
			}
		}

		// Property: DepreciationStartDate
		public System.DateTime DepreciationStartDate
		{
			get
			{
				return m_DepreciationStartDate;
			}
			set
			{
				// Storing a start date does not set IsDepreciation, DepreciationModel or any other
				// depreciation field.
				m_DepreciationStartDate = value;
			}
		}

		// Property: FromDepreciationStartDate
		public System.DateTime FromDepreciationStartDate
		{
			get
			{
				return m_FromDepreciationStartDate;
			}
			set
			{
				m_FromDepreciationStartDate = value;
			}
		}

		// Property: ToDepreciationStartDate
		public System.DateTime ToDepreciationStartDate
		{
			get
			{
				return m_ToDepreciationStartDate;
			}
			set
			{
				m_ToDepreciationStartDate = value;
			}
		}

		// Property: DepreciationNumber
		public int DepreciationNumber
		{
			get
			{
				return m_nDepreciationNumber;
			}
			set
			{
				// Any int is accepted, negatives and 0 included, and it is not bounded by
				// DepreciationCount or UsedYears.
				m_nDepreciationNumber = value;
			}
		}

		// Property: DepreciationModel
		public CoEnumerateInteger DepreciationModel
		{
			get
			{
				return m_DepreciationModel;
			}
			set
			{
				// The model code is stored alone. DepreciationCount and DepreciationNumber are not
				// recalculated from it.
				m_DepreciationModel = value;
			}
		}

		// Property: DepreciationCount
		public decimal DepreciationCount
		{
			get
			{
				return m_decDepreciationCount;
			}
			set
			{
				// As a decimal count, a value such as 0.5 is kept exactly, since decimal holds up
				// to 28 or 29 significant digits without binary rounding.
				m_decDepreciationCount = value;
			}
		}

		// Property: FromDepreciationCount
		public decimal FromDepreciationCount
		{
			get
			{
				return m_decFromDepreciationCount;
			}
			set
			{
				m_decFromDepreciationCount = value;
			}
		}

		// Property: ToDepreciationCount
		public decimal ToDepreciationCount
		{
			get
			{
				return m_decToDepreciationCount;
			}
			set
			{
				m_decToDepreciationCount = value;
			}
		}

		// Property: UsedYears
		public decimal UsedYears
		{
			get
			{
				return m_decUsedYears;
			}
			set
			{
				// Years are a decimal, so 3.5 years is stored exactly rather than rounded to a
				// whole number.
				m_decUsedYears = value;
			}
		}

		// Property: FromUsedYears
		public decimal FromUsedYears
		{
			get
			{
				return m_decFromUsedYears;
			}
			set
			{
				m_decFromUsedYears = value;
			}
		}

		// Property: ToUsedYears
		public decimal ToUsedYears
		{
			get
			{
				return m_decToUsedYears;
			}
			set
			{
				m_decToUsedYears = value;
			}
		}

		// Property: PhotoCode
		public string PhotoCode
		{
			get
			{
				return m_strPhotoCode;
			}
			set
			{
				// Only trimming is applied, so the code keeps its case: "P01" and "p01" remain
				// different values.
				m_strPhotoCode = value.Trim();
			}
		}

		// Property: UnitType
		public CoEnumerateInteger UnitType
		{
			get
			{
				return m_UnitType;
			}
			set
			{
				// UnitType is stored without reference to UnitCode. Changing the type leaves the
				// code as it was.
				m_UnitType = value;
			}
		}

		// Property: UnitCode
		public string UnitCode
		{
			get
			{
				return m_strUnitCode;
			}
			set
			{
				// UnitCode and DepartCode are separate texts. Setting a department code changes
				// neither the unit code nor UnitType.
				m_strUnitCode = value.Trim();
			}
		}

		// Property: DepartCode
		public string DepartCode
		{
			get
			{
				return m_strDepartCode;
			}
			set
			{
				m_strDepartCode = value.Trim();
			}
		}

		// Property: UseStateCode
		public string UseStateCode
		{
			get
			{
				return m_strUseStateCode;
			}
			set
			{
				m_strUseStateCode = value.Trim();
			}
		}

		// Property: IsDepreciation
		public CoBooleanType IsDepreciation
		{
			get
			{
				return m_IsDepreciation;
			}
			set
			{
				// The property does not tie this flag to DepreciationModel, DepreciationCount or
				// any other depreciation field; each is set separately.
				m_IsDepreciation = value;
			}
		}

		// Property: Owner
		public string Owner
		{
			get
			{
				return m_strOwner;
			}
			set
			{
				// Owner is held as trimmed free text and is not tied to OwnerTypeCode or
				// OwnerArea.
				m_strOwner = value.Trim();
			}
		}

		// Property: SendCertificationDate
		public System.DateTime SendCertificationDate
		{
			get
			{
				return m_SendCertificationDate;
			}
			set
			{
				// The certification date is stored with its DateTimeKind as passed, and its From
				// and To companions are unaffected.
				m_SendCertificationDate = value;
			}
		}

		// Property: FromSendCertificationDate
		public System.DateTime FromSendCertificationDate
		{
			get
			{
				return m_FromSendCertificationDate;
			}
			set
			{
				m_FromSendCertificationDate = value;
			}
		}

		// Property: ToSendCertificationDate
		public System.DateTime ToSendCertificationDate
		{
			get
			{
				return m_ToSendCertificationDate;
			}
			set
			{
				m_ToSendCertificationDate = value;
			}
		}

		// Property: CertificateNumber
		public string CertificateNumber
		{
			get
			{
				return m_strCertificateNumber;
			}
			set
			{
				// A certificate number with surrounding spaces, such as " 12 ", is stored as "12",
				// while inner characters are left untouched.
				m_strCertificateNumber = value.Trim();
			}
		}

		// Property: Model
		public string Model
		{
			get
			{
				return m_strModel;
			}
			set
			{
				m_strModel = value.Trim();
			}
		}

		// Property: CarPlace
		public string CarPlace
		{
			get
			{
				return m_strCarPlace;
			}
			set
			{
				// CarPlace and CarNumber are plain trimmed texts with no format check, so any
				// string, including an empty one, is accepted.
				m_strCarPlace = value.Trim();
			}
		}

		// Property: CarNumber
		public string CarNumber
		{
			get
			{
				return m_strCarNumber;
			}
			set
			{
				m_strCarNumber = value.Trim();
			}
		}

		// Property: UsedKM
		public decimal UsedKM
		{
			get
			{
				return m_decUsedKM;
			}
			set
			{
				// Distances are decimals, so a reading such as 12345.6 is kept exactly. Negative
				// readings are not rejected.
				m_decUsedKM = value;
			}
		}

		// Property: FromUsedKM
		public decimal FromUsedKM
		{
			get
			{
				return m_decFromUsedKM;
			}
			set
			{
				m_decFromUsedKM = value;
			}
		}

		// Property: ToUsedKM
		public decimal ToUsedKM
		{
			get
			{
				return m_decToUsedKM;
			}
			set
			{
				m_decToUsedKM = value;
			}
		}

		// Property: FactoryModel
		public string FactoryModel
		{
			get
			{
				return m_strFactoryModel;
			}
			set
			{
				m_strFactoryModel = value.Trim();
			}
		}

		// Property: Volume
		public decimal Volume
		{
			get
			{
				return m_decVolume;
			}
			set
			{
				// Volume follows the same rule: any decimal, stored unchanged, with the From and
				// To bounds left as they were.
				m_decVolume = value;
			}
		}

		// Property: FromVolume
		public decimal FromVolume
		{
			get
			{
				return m_decFromVolume;
			}
			set
			{
				m_decFromVolume = value;
			}
		}

		// Property: ToVolume
		public decimal ToVolume
		{
			get
			{
				return m_decToVolume;
			}
			set
			{
				m_decToVolume = value;
			}
		}

		// Property: UseTypeCode
		public string UseTypeCode
		{
			get
			{
				return m_strUseTypeCode;
			}
			set
			{
				// UseTypeCode, OrganizationType and UseDirection are independent trimmed texts,
				// and none is validated against the others.
				m_strUseTypeCode = value.Trim();
			}
		}

		// Property: OrganizationType
		public string OrganizationType
		{
			get
			{
				return m_strOrganizationType;
			}
			set
			{
				m_strOrganizationType = value.Trim();
			}
		}

		// Property: UseDirection
		public string UseDirection
		{
			get
			{
				return m_strUseDirection;
			}
			set
			{
				m_strUseDirection = value.Trim();
			}
		}

		// Property: UseDate
		public System.DateTime UseDate
		{
			get
			{
				return m_UseDate;
			}
			set
			{
				// UseDate differs from UsedDate further down. Each has its own field, setter and
				// keys in every serialized form.
				m_UseDate = value;
			}
		}

		// Property: FromUseDate
		public System.DateTime FromUseDate
		{
			get
			{
				return m_FromUseDate;
			}
			set
			{
				m_FromUseDate = value;
			}
		}

		// Property: ToUseDate
		public System.DateTime ToUseDate
		{
			get
			{
				return m_ToUseDate;
			}
			set
			{
				m_ToUseDate = value;
			}
		}

		// Property: WarrantyEndDate
		public System.DateTime WarrantyEndDate
		{
			get
			{
				return m_WarrantyEndDate;
			}
			set
			{
				// The warranty end date is not compared with UseDate or any other date, so an end
				// before the start is stored as given.
				m_WarrantyEndDate = value;
			}
		}

		// Property: FromWarrantyEndDate
		public System.DateTime FromWarrantyEndDate
		{
			get
			{
				return m_FromWarrantyEndDate;
			}
			set
			{
				m_FromWarrantyEndDate = value;
			}
		}

		// Property: ToWarrantyEndDate
		public System.DateTime ToWarrantyEndDate
		{
			get
			{
				return m_ToWarrantyEndDate;
			}
			set
			{
				m_ToWarrantyEndDate = value;
			}
		}

		// Property: MeasureCode
		public string MeasureCode
		{
			get
			{
				return m_strMeasureCode;
			}
			set
			{
				m_strMeasureCode = value.Trim();
			}
		}

		// Property: Address
		public string Address
		{
			get
			{
				return m_strAddress;
			}
			set
			{
				// Trimming removes only outer white space, so line breaks or spaces inside a
				// multi-part address are kept.
				m_strAddress = value.Trim();
			}
		}

		// Property: BuildStructureCode
		public string BuildStructureCode
		{
			get
			{
				return m_strBuildStructureCode;
			}
			set
			{
				m_strBuildStructureCode = value.Trim();
			}
		}

		// Property: FinishDate
		public System.DateTime FinishDate
		{
			get
			{
				return m_FinishDate;
			}
			set
			{
				// FinishDate is stored alone; its From and To bounds keep whatever value they had.
				m_FinishDate = value;
			}
		}

		// Property: FromFinishDate
		public System.DateTime FromFinishDate
		{
			get
			{
				return m_FromFinishDate;
			}
			set
			{
				m_FromFinishDate = value;
			}
		}

		// Property: ToFinishDate
		public System.DateTime ToFinishDate
		{
			get
			{
				return m_ToFinishDate;
			}
			set
			{
				m_ToFinishDate = value;
			}
		}

		// Property: UsedDate
		public System.DateTime UsedDate
		{
			get
			{
				return m_UsedDate;
			}
			set
			{
				// UsedDate is a separate field from UseDate above, with its own setter, backing
				// field and serialization keys.
				m_UsedDate = value;
			}
		}

		// Property: FromUsedDate
		public System.DateTime FromUsedDate
		{
			get
			{
				return m_FromUsedDate;
			}
			set
			{
				m_FromUsedDate = value;
			}
		}

		// Property: ToUsedDate
		public System.DateTime ToUsedDate
		{
			get
			{
				return m_ToUsedDate;
			}
			set
			{
				m_ToUsedDate = value;
			}
		}

		// Property: PropertyId
		public string PropertyId
		{
			get
			{
				return m_strPropertyId;
			}
			set
			{
				// PropertyId is trimmed like every text property. Two ids that differ only in
				// outer spaces become equal after setting.
				m_strPropertyId = value.Trim();
			}
		}

		// Property: BuildArea
		public decimal BuildArea
		{
			get
			{
				return m_decBuildArea;
			}
			set
			{
				// No sum of the room areas below is compared with BuildArea. Each area property
				// stores only its own number.
				m_decBuildArea = value;
			}
		}

		// Property: FromBuildArea
		public decimal FromBuildArea
		{
			get
			{
				return m_decFromBuildArea;
			}
			set
			{
				m_decFromBuildArea = value;
			}
		}

		// Property: ToBuildArea
		public decimal ToBuildArea
		{
			get
			{
				return m_decToBuildArea;
			}
			set
			{
				m_decToBuildArea = value;
			}
		}

		// Property: CompanyCostArea
		public decimal CompanyCostArea
		{
			get
			{
				return m_decCompanyCostArea;
			}
			set
			{
				// CompanyCostArea, like the other room areas, may be larger than BuildArea. The
				// setter does no cross-check.
				m_decCompanyCostArea = value;
			}
		}

		// Property: FromCompanyCostArea
		public decimal FromCompanyCostArea
		{
			get
			{
				return m_decFromCompanyCostArea;
			}
			set
			{
				m_decFromCompanyCostArea = value;
			}
		}

		// Property: ToCompanyCostArea
		public decimal ToCompanyCostArea
		{
			get
			{
				return m_decToCompanyCostArea;
			}
			set
			{
				m_decToCompanyCostArea = value;
			}
		}

		// Property: ComputerHouseArea
		public decimal ComputerHouseArea
		{
			get
			{
				return m_decComputerHouseArea;
			}
			set
			{
				m_decComputerHouseArea = value;
			}
		}

		// Property: FromComputerHouseArea
		public decimal FromComputerHouseArea
		{
			get
			{
				return m_decFromComputerHouseArea;
			}
			set
			{
				m_decFromComputerHouseArea = value;
			}
		}

		// Property: ToComputerHouseArea
		public decimal ToComputerHouseArea
		{
			get
			{
				return m_decToComputerHouseArea;
			}
			set
			{
				m_decToComputerHouseArea = value;
			}
		}

		// Property: MeetingArea
		public decimal MeetingArea
		{
			get
			{
				return m_decMeetingArea;
			}
			set
			{
				m_decMeetingArea = value;
			}
		}

		// Property: FromMeetingArea
		public decimal FromMeetingArea
		{
			get
			{
				return m_decFromMeetingArea;
			}
			set
			{
				m_decFromMeetingArea = value;
			}
		}

		// Property: ToMeetingArea
		public decimal ToMeetingArea
		{
			get
			{
				return m_decToMeetingArea;
			}
			set
			{
				m_decToMeetingArea = value;
			}
		}

		// Property: CarRoomArea
		public decimal CarRoomArea
		{
			get
			{
				return m_decCarRoomArea;
			}
			set
			{
				m_decCarRoomArea = value;
			}
		}

		// Property: FromCarRoomArea
		public decimal FromCarRoomArea
		{
			get
			{
				return m_decFromCarRoomArea;
			}
			set
			{
				m_decFromCarRoomArea = value;
			}
		}

		// Property: ToCarRoomArea
		public decimal ToCarRoomArea
		{
			get
			{
				return m_decToCarRoomArea;
			}
			set
			{
				m_decToCarRoomArea = value;
			}
		}

		// Property: CanteenArea
		public decimal CanteenArea
		{
			get
			{
				return m_decCanteenArea;
			}
			set
			{
				m_decCanteenArea = value;
			}
		}

		// Property: FromCanteenArea
		public decimal FromCanteenArea
		{
			get
			{
				return m_decFromCanteenArea;
			}
			set
			{
				m_decFromCanteenArea = value;
			}
		}

		// Property: ToCanteenArea
		public decimal ToCanteenArea
		{
			get
			{
				return m_decToCanteenArea;
			}
			set
			{
				m_decToCanteenArea = value;
			}
		}

		// Property: ElectricityRoomArea
		public decimal ElectricityRoomArea
		{
			get
			{
				return m_decElectricityRoomArea;
			}
			set
			{
				m_decElectricityRoomArea = value;
			}
		}

		// Property: FromElectricityRoomArea
		public decimal FromElectricityRoomArea
		{
			get
			{
				return m_decFromElectricityRoomArea;
			}
			set
			{
				m_decFromElectricityRoomArea = value;
			}
		}

		// Property: ToElectricityRoomArea
		public decimal ToElectricityRoomArea
		{
			get
			{
				return m_decToElectricityRoomArea;
			}
			set
			{
				m_decToElectricityRoomArea = value;
			}
		}

		// Property: UseArea
		public decimal UseArea
		{
			get
			{
				return m_decUseArea;
			}
			set
			{
				// UseArea is stored independently of OwnerArea, RentArea, BorrowArea and IdleArea,
				// and those parts are not required to add up to it.
				m_decUseArea = value;
			}
		}

		// Property: FromUseArea
		public decimal FromUseArea
		{
			get
			{
				return m_decFromUseArea;
			}
			set
			{
				m_decFromUseArea = value;
			}
		}

		// Property: ToUseArea
		public decimal ToUseArea
		{
			get
			{
				return m_decToUseArea;
			}
			set
			{
				m_decToUseArea = value;
			}
		}

		// Property: OwnerArea
		public decimal OwnerArea
		{
			get
			{
				return m_decOwnerArea;
			}
			set
			{
				m_decOwnerArea = value;
			}
		}

		// Property: FromOwnerArea
		public decimal FromOwnerArea
		{
			get
			{
				return m_decFromOwnerArea;
			}
			set
			{
				m_decFromOwnerArea = value;
			}
		}

		// Property: ToOwnerArea
		public decimal ToOwnerArea
		{
			get
			{
				return m_decToOwnerArea;
			}
			set
			{
				m_decToOwnerArea = value;
			}
		}

		// Property: LogisticsArea
		public decimal LogisticsArea
		{
			get
			{
				return m_decLogisticsArea;
			}
			set
			{
				m_decLogisticsArea = value;
			}
		}

		// Property: FromLogisticsArea
		public decimal FromLogisticsArea
		{
			get
			{
				return m_decFromLogisticsArea;
			}
			set
			{
				m_decFromLogisticsArea = value;
			}
		}

		// Property: ToLogisticsArea
		public decimal ToLogisticsArea
		{
			get
			{
				return m_decToLogisticsArea;
			}
			set
			{
				m_decToLogisticsArea = value;
			}
		}

		// Property: RentArea
		public decimal RentArea
		{
			get
			{
				return m_decRentArea;
			}
			set
			{
				// RentArea accepts any decimal, and its From and To bounds stay as they were.
				m_decRentArea = value;
			}
		}

		// Property: FromRentArea
		public decimal FromRentArea
		{
			get
			{
				return m_decFromRentArea;
			}
			set
			{
				m_decFromRentArea = value;
			}
		}

		// Property: ToRentArea
		public decimal ToRentArea
		{
			get
			{
				return m_decToRentArea;
			}
			set
			{
				m_decToRentArea = value;
			}
		}

		// Property: BorrowArea
		public decimal BorrowArea
		{
			get
			{
				return m_decBorrowArea;
			}
			set
			{
				// BorrowArea is independent of RentArea and the other usage areas.
				m_decBorrowArea = value;
			}
		}

		// Property: FromBorrowArea
		public decimal FromBorrowArea
		{
			get
			{
				return m_decFromBorrowArea;
			}
			set
			{
				m_decFromBorrowArea = value;
			}
		}

		// Property: ToBorrowArea
		public decimal ToBorrowArea
		{
			get
			{
				return m_decToBorrowArea;
			}
			set
			{
				m_decToBorrowArea = value;
			}
		}

		// Property: IdleArea
		public decimal IdleArea
		{
			get
			{
				return m_decIdleArea;
			}
			set
			{
				// IdleArea is stored as given, with no check against UseArea.
				m_decIdleArea = value;
			}
		}

		// Property: FromIdleArea
		public decimal FromIdleArea
		{
			get
			{
				return m_decFromIdleArea;
			}
			set
			{
				m_decFromIdleArea = value;
			}
		}

		// Property: ToIdleArea
		public decimal ToIdleArea
		{
			get
			{
				return m_decToIdleArea;
			}
			set
			{
				m_decToIdleArea = value;
			}
		}

		// Property: OtherArea
		public decimal OtherArea
		{
			get
			{
				return m_decOtherArea;
			}
			set
			{
				m_decOtherArea = value;
			}
		}

		// Property: FromOtherArea
		public decimal FromOtherArea
		{
			get
			{
				return m_decFromOtherArea;
			}
			set
			{
				m_decFromOtherArea = value;
			}
		}

		// Property: ToOtherArea
		public decimal ToOtherArea
		{
			get
			{
				return m_decToOtherArea;
			}
			set
			{
				m_decToOtherArea = value;
			}
		}

		// Property: UnderBuildArea
		public decimal UnderBuildArea
		{
			get
			{
				return m_decUnderBuildArea;
			}
			set
			{
				// UnderBuildArea and UnderUseArea are separate triples, and neither is compared
				// with BuildArea.
				m_decUnderBuildArea = value;
			}
		}

		// Property: FromUnderBuildArea
		public decimal FromUnderBuildArea
		{
			get
			{
				return m_decFromUnderBuildArea;
			}
			set
			{
				m_decFromUnderBuildArea = value;
			}
		}

		// Property: ToUnderBuildArea
		public decimal ToUnderBuildArea
		{
			get
			{
				return m_decToUnderBuildArea;
			}
			set
			{
				m_decToUnderBuildArea = value;
			}
		}

		// Property: UnderUseArea
		public decimal UnderUseArea
		{
			get
			{
				return m_decUnderUseArea;
			}
			set
			{
				m_decUnderUseArea = value;
			}
		}

		// Property: FromUnderUseArea
		public decimal FromUnderUseArea
		{
			get
			{
				return m_decFromUnderUseArea;
			}
			set
			{
				m_decFromUnderUseArea = value;
			}
		}

		// Property: ToUnderUseArea
		public decimal ToUnderUseArea
		{
			get
			{
				return m_decToUnderUseArea;
			}
			set
			{
				m_decToUnderUseArea = value;
			}
		}

		// Property: ManageDepart
		public string ManageDepart
		{
			get
			{
				return m_strManageDepart;
			}
			set
			{
				// ManageDepart is free text, trimmed and not tied to DepartCode.
				m_strManageDepart = value.Trim();
			}
		}

		// Property: RecordTypeCode
		public string RecordTypeCode
		{
			get
			{
				return m_strRecordTypeCode;
			}
			set
			{
				m_strRecordTypeCode = value.Trim();
			}
		}

		// Property: LandSourceCode
		public string LandSourceCode
		{
			get
			{
				return m_strLandSourceCode;
			}
			set
			{
				m_strLandSourceCode = value.Trim();
			}
		}

		// Property: OwnerTypeCode
		public string OwnerTypeCode
		{
			get
			{
				return m_strOwnerTypeCode;
			}
			set
			{
				m_strOwnerTypeCode = value.Trim();
			}
		}

		// Property: LandArea
		public decimal LandArea
		{
			get
			{
				return m_decLandArea;
			}
			set
			{
				// LandArea is independent of BuildArea and the room areas; no total links them.
				m_decLandArea = value;
			}
		}

		// Property: FromLandArea
		public decimal FromLandArea
		{
			get
			{
				return m_decFromLandArea;
			}
			set
			{
				m_decFromLandArea = value;
			}
		}

		// Property: ToLandArea
		public decimal ToLandArea
		{
			get
			{
				return m_decToLandArea;
			}
			set
			{
				m_decToLandArea = value;
			}
		}

		// Property: RecordArea
		public decimal RecordArea
		{
			get
			{
				return m_decRecordArea;
			}
			set
			{
				// RecordArea may differ from LandArea. Both are stored as passed.
				m_decRecordArea = value;
			}
		}

		// Property: FromRecordArea
		public decimal FromRecordArea
		{
			get
			{
				return m_decFromRecordArea;
			}
			set
			{
				m_decFromRecordArea = value;
			}
		}

		// Property: ToRecordArea
		public decimal ToRecordArea
		{
			get
			{
				return m_decToRecordArea;
			}
			set
			{
				m_decToRecordArea = value;
			}
		}

		// Property: SaveAddress
		public string SaveAddress
		{
			get
			{
				return m_strSaveAddress;
			}
			set
			{
				// SaveAddress is trimmed text, separate from Address.
				m_strSaveAddress = value.Trim();
			}
		}

		// Property: UserCode
		public string UserCode
		{
			get
			{
				return m_strUserCode;
			}
			set
			{
				// UserCode is trimmed, and nothing here checks it against any list of users.
				m_strUserCode = value.Trim();
			}
		}

		// Property: ExamineMan
		public string ExamineMan
		{
			get
			{
				return m_strExamineMan;
			}
			set
			{
				// ExamineMan is trimmed text, stored without touching ExamineCode or ExamineTime.
				m_strExamineMan = value.Trim();
			}
		}

		// Property: ExamineTime
		public System.DateTime ExamineTime
		{
			get
			{
				return m_ExamineTime;
			}
			set
			{
				// ExamineTime is stored as given; the class never fills it from the clock.
				m_ExamineTime = value;
			}
		}

		// Property: FromExamineTime
		public System.DateTime FromExamineTime
		{
			get
			{
				return m_FromExamineTime;
			}
			set
			{
				m_FromExamineTime = value;
			}
		}

		// Property: ToExamineTime
		public System.DateTime ToExamineTime
		{
			get
			{
				return m_ToExamineTime;
			}
			set
			{
				m_ToExamineTime = value;
			}
		}

		// Property: IsFail
		public CoBooleanType IsFail
		{
			get
			{
				return m_IsFail;
			}
			set
			{
				// IsFail accepts Unknown as well as definite values, with no link to any
				// examination field.
				m_IsFail = value;
			}
		}

		// Property: MakeMan
		public string MakeMan
		{
			get
			{
				return m_strMakeMan;
			}
			set
			{
				// MakeMan is trimmed free text; MakeTime is not updated when it changes.
				m_strMakeMan = value.Trim();
			}
		}

		// Property: MakeTime
		public System.DateTime MakeTime
		{
			get
			{
				return m_MakeTime;
			}
			set
			{
				// MakeTime is not set automatically by construction or by any setter.
				m_MakeTime = value;
			}
		}

		// Property: FromMakeTime
		public System.DateTime FromMakeTime
		{
			get
			{
				return m_FromMakeTime;
			}
			set
			{
				m_FromMakeTime = value;
			}
		}

		// Property: ToMakeTime
		public System.DateTime ToMakeTime
		{
			get
			{
				return m_ToMakeTime;
			}
			set
			{
				m_ToMakeTime = value;
			}
		}

		// Property: EditMan
		public string EditMan
		{
			get
			{
				return m_strEditMan;
			}
			set
			{
				// EditMan is trimmed; changing it does not touch EditTime.
				m_strEditMan = value.Trim();
			}
		}

		// Property: EditTime
		public System.DateTime EditTime
		{
			get
			{
				return m_EditTime;
			}
			set
			{
				// EditTime is stored as passed and is not refreshed when other properties change.
				m_EditTime = value;
			}
		}

		// Property: FromEditTime
		public System.DateTime FromEditTime
		{
			get
			{
				return m_FromEditTime;
			}
			set
			{
				m_FromEditTime = value;
			}
		}

		// Property: ToEditTime
		public System.DateTime ToEditTime
		{
			get
			{
				return m_ToEditTime;
			}
			set
			{
				m_ToEditTime = value;
			}
		}

		// Property: Remark
		public string Remark
		{
			get
			{
				return m_strRemark;
			}
			set
			{
				// Trim also removes tabs and line breaks, so a remark made only of spaces, tabs or
				// line breaks becomes string.Empty.
				m_strRemark = value.Trim();
			}
		}

		// Serializable

		protected override void Deserialize(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			// Repeats, key for key, what the serialization constructor reads, so an existing
			// instance can be refilled from a SerializationInfo. Unlike the constructor it makes
			// no base call, so only this class's fields are refilled here. A missing key throws
			// SerializationException partway through, leaving the fields already read changed and
			// the rest as they were.
			m_strCardCode = info.GetString("CardCode");
			// The same explicit-type read as in the constructor. The type named here has to stay
			// the one Serialize declares for AssetsTypeCode.
			m_AssetsTypeCode = (CoEnumerateInteger) info.GetValue("AssetsTypeCode", typeof(CoEnumerateInteger));
			m_strCardNumber = info.GetString("CardNumber");
			m_strAssetsCode = info.GetString("AssetsCode");
			m_strAssetsName = info.GetString("AssetsName");
			m_strAssetsBrand = info.GetString("AssetsBrand");
			m_strLargeClassCode = info.GetString("LargeClassCode");
			m_strSmallClassCode = info.GetString("SmallClassCode");
			m_strExamineCode = info.GetString("ExamineCode");
			m_AssetsState = (CoEnumerateInteger) info.GetValue("AssetsState", typeof(CoEnumerateInteger));
			m_strUsedCode = info.GetString("UsedCode");

			// Range
			m_GetCode = (CoEnumerateInteger) info.GetValue("GetCode", typeof(CoEnumerateInteger));
			// As in the constructor, lookups are by name, so reordering these lines changes
			// nothing as long as every key still matches the name Serialize uses.
			m_GetDate = info.GetDateTime("GetDate");
			m_FromGetDate = info.GetDateTime("FromGetDate");
			m_ToGetDate = info.GetDateTime("ToGetDate");

			// Range
			m_decValue = info.GetDecimal("Value");
			m_decFromValue = info.GetDecimal("FromValue");
			m_decToValue = info.GetDecimal("ToValue");

			// Range
			m_decOriginalValue = info.GetDecimal("OriginalValue");
			m_decFromOriginalValue = info.GetDecimal("FromOriginalValue");
			m_decToOriginalValue = info.GetDecimal("ToOriginalValue");

			// Range
			m_decSurplusValue = info.GetDecimal("SurplusValue");
			m_decFromSurplusValue = info.GetDecimal("FromSurplusValue");
			m_decToSurplusValue = info.GetDecimal("ToSurplusValue");

			// Range
			m_DepreciationStartDate = info.GetDateTime("DepreciationStartDate");
			m_FromDepreciationStartDate = info.GetDateTime("FromDepreciationStartDate");
			m_ToDepreciationStartDate = info.GetDateTime("ToDepreciationStartDate");
			// GetInt32 for DepreciationNumber. Changing the field to another numeric type means
			// changing this read, the constructor's read and the typeof(int) in Serialize
			// together.
			m_nDepreciationNumber = info.GetInt32("DepreciationNumber");
			m_DepreciationModel = (CoEnumerateInteger) info.GetValue("DepreciationModel", typeof(CoEnumerateInteger));

			// Range
			m_decDepreciationCount = info.GetDecimal("DepreciationCount");
			m_decFromDepreciationCount = info.GetDecimal("FromDepreciationCount");
			m_decToDepreciationCount = info.GetDecimal("ToDepreciationCount");

			// Range
			m_decUsedYears = info.GetDecimal("UsedYears");
			m_decFromUsedYears = info.GetDecimal("FromUsedYears");
			m_decToUsedYears = info.GetDecimal("ToUsedYears");
			m_strPhotoCode = info.GetString("PhotoCode");
			m_UnitType = (CoEnumerateInteger) info.GetValue("UnitType", typeof(CoEnumerateInteger));
			m_strUnitCode = info.GetString("UnitCode");
			m_strDepartCode = info.GetString("DepartCode");
			m_strUseStateCode = info.GetString("UseStateCode");
			m_IsDepreciation = (CoBooleanType) info.GetValue("IsDepreciation", typeof(CoBooleanType));
			m_strOwner = info.GetString("Owner");

			// Range
			m_SendCertificationDate = info.GetDateTime("SendCertificationDate");
			m_FromSendCertificationDate = info.GetDateTime("FromSendCertificationDate");
			m_ToSendCertificationDate = info.GetDateTime("ToSendCertificationDate");
			m_strCertificateNumber = info.GetString("CertificateNumber");
			m_strModel = info.GetString("Model");
			m_strCarPlace = info.GetString("CarPlace");
			m_strCarNumber = info.GetString("CarNumber");

			// Range
			m_decUsedKM = info.GetDecimal("UsedKM");
			m_decFromUsedKM = info.GetDecimal("FromUsedKM");
			m_decToUsedKM = info.GetDecimal("ToUsedKM");
			m_strFactoryModel = info.GetString("FactoryModel");

			// Range
			m_decVolume = info.GetDecimal("Volume");
			m_decFromVolume = info.GetDecimal("FromVolume");
			m_decToVolume = info.GetDecimal("ToVolume");
			m_strUseTypeCode = info.GetString("UseTypeCode");
			m_strOrganizationType = info.GetString("OrganizationType");
			m_strUseDirection = info.GetString("UseDirection");

			// Range
			m_UseDate = info.GetDateTime("UseDate");
			m_FromUseDate = info.GetDateTime("FromUseDate");
			m_ToUseDate = info.GetDateTime("ToUseDate");

			// Range
			m_WarrantyEndDate = info.GetDateTime("WarrantyEndDate");
			m_FromWarrantyEndDate = info.GetDateTime("FromWarrantyEndDate");
			m_ToWarrantyEndDate = info.GetDateTime("ToWarrantyEndDate");
			m_strMeasureCode = info.GetString("MeasureCode");
			m_strAddress = info.GetString("Address");
			m_strBuildStructureCode = info.GetString("BuildStructureCode");

			// Range
			m_FinishDate = info.GetDateTime("FinishDate");
			m_FromFinishDate = info.GetDateTime("FromFinishDate");
			m_ToFinishDate = info.GetDateTime("ToFinishDate");

			// Range
			m_UsedDate = info.GetDateTime("UsedDate");
			m_FromUsedDate = info.GetDateTime("FromUsedDate");
			m_ToUsedDate = info.GetDateTime("ToUsedDate");
			m_strPropertyId = info.GetString("PropertyId");

			// Range
			m_decBuildArea = info.GetDecimal("BuildArea");
			m_decFromBuildArea = info.GetDecimal("FromBuildArea");
			m_decToBuildArea = info.GetDecimal("ToBuildArea");

			// Range
			m_decCompanyCostArea = info.GetDecimal("CompanyCostArea");
			m_decFromCompanyCostArea = info.GetDecimal("FromCompanyCostArea");
			m_decToCompanyCostArea = info.GetDecimal("ToCompanyCostArea");

			// Range
			m_decComputerHouseArea = info.GetDecimal("ComputerHouseArea");
			m_decFromComputerHouseArea = info.GetDecimal("FromComputerHouseArea");
			m_decToComputerHouseArea = info.GetDecimal("ToComputerHouseArea");

			// Range
			m_decMeetingArea = info.GetDecimal("MeetingArea");
			m_decFromMeetingArea = info.GetDecimal("FromMeetingArea");
			m_decToMeetingArea = info.GetDecimal("ToMeetingArea");

			// Range
			m_decCarRoomArea = info.GetDecimal("CarRoomArea");
			m_decFromCarRoomArea = info.GetDecimal("FromCarRoomArea");
			m_decToCarRoomArea = info.GetDecimal("ToCarRoomArea");

			// Range
			m_decCanteenArea = info.GetDecimal("CanteenArea");
			m_decFromCanteenArea = info.GetDecimal("FromCanteenArea");
			m_decToCanteenArea = info.GetDecimal("ToCanteenArea");

			// Range
			m_decElectricityRoomArea = info.GetDecimal("ElectricityRoomArea");
			m_decFromElectricityRoomArea = info.GetDecimal("FromElectricityRoomArea");
			m_decToElectricityRoomArea = info.GetDecimal("ToElectricityRoomArea");

			// Range
			m_decUseArea = info.GetDecimal("UseArea");
			m_decFromUseArea = info.GetDecimal("FromUseArea");
			m_decToUseArea = info.GetDecimal("ToUseArea");

			// Range
			m_decOwnerArea = info.GetDecimal("OwnerArea");
			m_decFromOwnerArea = info.GetDecimal("FromOwnerArea");
			m_decToOwnerArea = info.GetDecimal("ToOwnerArea");

			// Range
			m_decLogisticsArea = info.GetDecimal("LogisticsArea");
			m_decFromLogisticsArea = info.GetDecimal("FromLogisticsArea");
			m_decToLogisticsArea = info.GetDecimal("ToLogisticsArea");

			// Range
			m_decRentArea = info.GetDecimal("RentArea");
			m_decFromRentArea = info.GetDecimal("FromRentArea");
			m_decToRentArea = info.GetDecimal("ToRentArea");

			// Range
			m_decBorrowArea = info.GetDecimal("BorrowArea");
			m_decFromBorrowArea = info.GetDecimal("FromBorrowArea");
			m_decToBorrowArea = info.GetDecimal("ToBorrowArea");

			// Range
			m_decIdleArea = info.GetDecimal("IdleArea");
			m_decFromIdleArea = info.GetDecimal("FromIdleArea");
			m_decToIdleArea = info.GetDecimal("ToIdleArea");

			// Range
			m_decOtherArea = info.GetDecimal("OtherArea");
			m_decFromOtherArea = info.GetDecimal("FromOtherArea");
			m_decToOtherArea = info.GetDecimal("ToOtherArea");

			// Range
			m_decUnderBuildArea = info.GetDecimal("UnderBuildArea");
			m_decFromUnderBuildArea = info.GetDecimal("FromUnderBuildArea");
			m_decToUnderBuildArea = info.GetDecimal("ToUnderBuildArea");

			// Range
			m_decUnderUseArea = info.GetDecimal("UnderUseArea");
			m_decFromUnderUseArea = info.GetDecimal("FromUnderUseArea");
			m_decToUnderUseArea = info.GetDecimal("ToUnderUseArea");
			m_strManageDepart = info.GetString("ManageDepart");
			m_strRecordTypeCode = info.GetString("RecordTypeCode");
			m_strLandSourceCode = info.GetString("LandSourceCode");
			m_strOwnerTypeCode = info.GetString("OwnerTypeCode");

			// Range
			m_decLandArea = info.GetDecimal("LandArea");
			m_decFromLandArea = info.GetDecimal("FromLandArea");
			m_decToLandArea = info.GetDecimal("ToLandArea");

			// Range
			m_decRecordArea = info.GetDecimal("RecordArea");
			m_decFromRecordArea = info.GetDecimal("FromRecordArea");
			m_decToRecordArea = info.GetDecimal("ToRecordArea");
			m_strSaveAddress = info.GetString("SaveAddress");
			m_strUserCode = info.GetString("UserCode");
			m_strExamineMan = info.GetString("ExamineMan");

			// Range
			m_ExamineTime = info.GetDateTime("ExamineTime");
			m_FromExamineTime = info.GetDateTime("FromExamineTime");
			m_ToExamineTime = info.GetDateTime("ToExamineTime");
			m_IsFail = (CoBooleanType) info.GetValue("IsFail", typeof(CoBooleanType));
			m_strMakeMan = info.GetString("MakeMan");

			// Range
			m_MakeTime = info.GetDateTime("MakeTime");
			m_FromMakeTime = info.GetDateTime("FromMakeTime");
			m_ToMakeTime = info.GetDateTime("ToMakeTime");
			m_strEditMan = info.GetString("EditMan");

			// Range
			m_EditTime = info.GetDateTime("EditTime");
			m_FromEditTime = info.GetDateTime("FromEditTime");
			m_ToEditTime = info.GetDateTime("ToEditTime");
			// Remark is read last, so if any earlier key were missing, this line would not be
			// reached.
			m_strRemark = info.GetString("Remark");
		}

		/// <summary>
		/// Writes every field into info under its property name, each with an explicit declared
		/// type. The keys here define what the serialization constructor and Deserialize expect.
		/// AddValue throws SerializationException if a name is added twice, so each key in this
		/// list must be unique.
		/// </summary>
		protected override void Serialize(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			// Strings go in as they are held, so an instance built by the null-reference copy path
			// writes null here.
			info.AddValue("CardCode", m_strCardCode, typeof(string));
			// The declared type passed with each value is what GetValue asks for on the way back,
			// so the typeof arguments here and the casts in the readers must name the same type.
			info.AddValue("AssetsTypeCode", m_AssetsTypeCode, typeof(CoEnumerateInteger));
			info.AddValue("CardNumber", m_strCardNumber, typeof(string));
			info.AddValue("AssetsCode", m_strAssetsCode, typeof(string));
			info.AddValue("AssetsName", m_strAssetsName, typeof(string));
			info.AddValue("AssetsBrand", m_strAssetsBrand, typeof(string));
			info.AddValue("LargeClassCode", m_strLargeClassCode, typeof(string));
			info.AddValue("SmallClassCode", m_strSmallClassCode, typeof(string));
			info.AddValue("ExamineCode", m_strExamineCode, typeof(string));
			info.AddValue("AssetsState", m_AssetsState, typeof(CoEnumerateInteger));
			info.AddValue("UsedCode", m_strUsedCode, typeof(string));

			// Range
			info.AddValue("GetCode", m_GetCode, typeof(CoEnumerateInteger));
			// The From and To dates are written even when they still hold DateTime.MinValue, so a
			// reader always finds all three keys of the triple.
			info.AddValue("GetDate", m_GetDate, typeof(System.DateTime));
			info.AddValue("FromGetDate", m_FromGetDate, typeof(System.DateTime));
			info.AddValue("ToGetDate", m_ToGetDate, typeof(System.DateTime));

			// Range
			info.AddValue("Value", m_decValue, typeof(decimal));
			// Decimals, FromValue included, go in with the marker if never set. A decimal.MinValue
			// written here comes back as decimal.MinValue, so "never set" survives the round trip.
			info.AddValue("FromValue", m_decFromValue, typeof(decimal));
			info.AddValue("ToValue", m_decToValue, typeof(decimal));

			// Range
			info.AddValue("OriginalValue", m_decOriginalValue, typeof(decimal));
			info.AddValue("FromOriginalValue", m_decFromOriginalValue, typeof(decimal));
			info.AddValue("ToOriginalValue", m_decToOriginalValue, typeof(decimal));

			// Range
			info.AddValue("SurplusValue", m_decSurplusValue, typeof(decimal));
			info.AddValue("FromSurplusValue", m_decFromSurplusValue, typeof(decimal));
			info.AddValue("ToSurplusValue", m_decToSurplusValue, typeof(decimal));

			// Range
			info.AddValue("DepreciationStartDate", m_DepreciationStartDate, typeof(System.DateTime));
			info.AddValue("FromDepreciationStartDate", m_FromDepreciationStartDate, typeof(System.DateTime));
			info.AddValue("ToDepreciationStartDate", m_ToDepreciationStartDate, typeof(System.DateTime));
			// typeof(int) matches the GetInt32 reads in the constructor and in Deserialize.
			info.AddValue("DepreciationNumber", m_nDepreciationNumber, typeof(int));
			info.AddValue("DepreciationModel", m_DepreciationModel, typeof(CoEnumerateInteger));

			// Range
			info.AddValue("DepreciationCount", m_decDepreciationCount, typeof(decimal));
			info.AddValue("FromDepreciationCount", m_decFromDepreciationCount, typeof(decimal));
			info.AddValue("ToDepreciationCount", m_decToDepreciationCount, typeof(decimal));

			// Range
			info.AddValue("UsedYears", m_decUsedYears, typeof(decimal));
			info.AddValue("FromUsedYears", m_decFromUsedYears, typeof(decimal));
			info.AddValue("ToUsedYears", m_decToUsedYears, typeof(decimal));
			info.AddValue("PhotoCode", m_strPhotoCode, typeof(string));
			info.AddValue("UnitType", m_UnitType, typeof(CoEnumerateInteger));
			info.AddValue("UnitCode", m_strUnitCode, typeof(string));
			info.AddValue("DepartCode", m_strDepartCode, typeof(string));
			info.AddValue("UseStateCode", m_strUseStateCode, typeof(string));
			// IsDepreciation is written with typeof(CoBooleanType), the type the readers request
			// from GetValue.
			info.AddValue("IsDepreciation", m_IsDepreciation, typeof(CoBooleanType));
			info.AddValue("Owner", m_strOwner, typeof(string));

			// Range
			info.AddValue("SendCertificationDate", m_SendCertificationDate, typeof(System.DateTime));
			info.AddValue("FromSendCertificationDate", m_FromSendCertificationDate, typeof(System.DateTime));
			info.AddValue("ToSendCertificationDate", m_ToSendCertificationDate, typeof(System.DateTime));
			info.AddValue("CertificateNumber", m_strCertificateNumber, typeof(string));
			info.AddValue("Model", m_strModel, typeof(string));
			info.AddValue("CarPlace", m_strCarPlace, typeof(string));
			info.AddValue("CarNumber", m_strCarNumber, typeof(string));

			// Range
			info.AddValue("UsedKM", m_decUsedKM, typeof(decimal));
			info.AddValue("FromUsedKM", m_decFromUsedKM, typeof(decimal));
			info.AddValue("ToUsedKM", m_decToUsedKM, typeof(decimal));
			info.AddValue("FactoryModel", m_strFactoryModel, typeof(string));

			// Range
			info.AddValue("Volume", m_decVolume, typeof(decimal));
			info.AddValue("FromVolume", m_decFromVolume, typeof(decimal));
			info.AddValue("ToVolume", m_decToVolume, typeof(decimal));
			info.AddValue("UseTypeCode", m_strUseTypeCode, typeof(string));
			info.AddValue("OrganizationType", m_strOrganizationType, typeof(string));
			info.AddValue("UseDirection", m_strUseDirection, typeof(string));

			// Range
			info.AddValue("UseDate", m_UseDate, typeof(System.DateTime));
			info.AddValue("FromUseDate", m_FromUseDate, typeof(System.DateTime));
			info.AddValue("ToUseDate", m_ToUseDate, typeof(System.DateTime));

			// Range
			info.AddValue("WarrantyEndDate", m_WarrantyEndDate, typeof(System.DateTime));
			info.AddValue("FromWarrantyEndDate", m_FromWarrantyEndDate, typeof(System.DateTime));
			info.AddValue("ToWarrantyEndDate", m_ToWarrantyEndDate, typeof(System.DateTime));
			info.AddValue("MeasureCode", m_strMeasureCode, typeof(string));
			info.AddValue("Address", m_strAddress, typeof(string));
			info.AddValue("BuildStructureCode", m_strBuildStructureCode, typeof(string));

			// Range
			info.AddValue("FinishDate", m_FinishDate, typeof(System.DateTime));
			info.AddValue("FromFinishDate", m_FromFinishDate, typeof(System.DateTime));
			info.AddValue("ToFinishDate", m_ToFinishDate, typeof(System.DateTime));

			// Range
			info.AddValue("UsedDate", m_UsedDate, typeof(System.DateTime));
			info.AddValue("FromUsedDate", m_FromUsedDate, typeof(System.DateTime));
			info.AddValue("ToUsedDate", m_ToUsedDate, typeof(System.DateTime));
			info.AddValue("PropertyId", m_strPropertyId, typeof(string));

			// Range
			info.AddValue("BuildArea", m_decBuildArea, typeof(decimal));
			info.AddValue("FromBuildArea", m_decFromBuildArea, typeof(decimal));
			info.AddValue("ToBuildArea", m_decToBuildArea, typeof(decimal));

			// Range
			info.AddValue("CompanyCostArea", m_decCompanyCostArea, typeof(decimal));
			info.AddValue("FromCompanyCostArea", m_decFromCompanyCostArea, typeof(decimal));
			info.AddValue("ToCompanyCostArea", m_decToCompanyCostArea, typeof(decimal));

			// Range
			info.AddValue("ComputerHouseArea", m_decComputerHouseArea, typeof(decimal));
			info.AddValue("FromComputerHouseArea", m_decFromComputerHouseArea, typeof(decimal));
			info.AddValue("ToComputerHouseArea", m_decToComputerHouseArea, typeof(decimal));

			// Range
			info.AddValue("MeetingArea", m_decMeetingArea, typeof(decimal));
			info.AddValue("FromMeetingArea", m_decFromMeetingArea, typeof(decimal));
			info.AddValue("ToMeetingArea", m_decToMeetingArea, typeof(decimal));

			// Range
			info.AddValue("CarRoomArea", m_decCarRoomArea, typeof(decimal));
			info.AddValue("FromCarRoomArea", m_decFromCarRoomArea, typeof(decimal));
			info.AddValue("ToCarRoomArea", m_decToCarRoomArea, typeof(decimal));

			// Range
			info.AddValue("CanteenArea", m_decCanteenArea, typeof(decimal));
			info.AddValue("FromCanteenArea", m_decFromCanteenArea, typeof(decimal));
			info.AddValue("ToCanteenArea", m_decToCanteenArea, typeof(decimal));

			// Range
			info.AddValue("ElectricityRoomArea", m_decElectricityRoomArea, typeof(decimal));
			info.AddValue("FromElectricityRoomArea", m_decFromElectricityRoomArea, typeof(decimal));
			info.AddValue("ToElectricityRoomArea", m_decToElectricityRoomArea, typeof(decimal));

			// Range
			info.AddValue("UseArea", m_decUseArea, typeof(decimal));
			info.AddValue("FromUseArea", m_decFromUseArea, typeof(decimal));
			info.AddValue("ToUseArea", m_decToUseArea, typeof(decimal));

			// Range
			info.AddValue("OwnerArea", m_decOwnerArea, typeof(decimal));
			info.AddValue("FromOwnerArea", m_decFromOwnerArea, typeof(decimal));
			info.AddValue("ToOwnerArea", m_decToOwnerArea, typeof(decimal));

			// Range
			info.AddValue("LogisticsArea", m_decLogisticsArea, typeof(decimal));
			info.AddValue("FromLogisticsArea", m_decFromLogisticsArea, typeof(decimal));
			info.AddValue("ToLogisticsArea", m_decToLogisticsArea, typeof(decimal));

			// Range
			info.AddValue("RentArea", m_decRentArea, typeof(decimal));
			info.AddValue("FromRentArea", m_decFromRentArea, typeof(decimal));
			info.AddValue("ToRentArea", m_decToRentArea, typeof(decimal));

			// Range
			info.AddValue("BorrowArea", m_decBorrowArea, typeof(decimal));
			info.AddValue("FromBorrowArea", m_decFromBorrowArea, typeof(decimal));
			info.AddValue("ToBorrowArea", m_decToBorrowArea, typeof(decimal));

			// Range
			info.AddValue("IdleArea", m_decIdleArea, typeof(decimal));
			info.AddValue("FromIdleArea", m_decFromIdleArea, typeof(decimal));
			info.AddValue("ToIdleArea", m_decToIdleArea, typeof(decimal));

			// Range
			info.AddValue("OtherArea", m_decOtherArea, typeof(decimal));
			info.AddValue("FromOtherArea", m_decFromOtherArea, typeof(decimal));
			info.AddValue("ToOtherArea", m_decToOtherArea, typeof(decimal));

			// Range
			info.AddValue("UnderBuildArea", m_decUnderBuildArea, typeof(decimal));
			info.AddValue("FromUnderBuildArea", m_decFromUnderBuildArea, typeof(decimal));
			info.AddValue("ToUnderBuildArea", m_decToUnderBuildArea, typeof(decimal));

			// Range
			info.AddValue("UnderUseArea", m_decUnderUseArea, typeof(decimal));
			info.AddValue("FromUnderUseArea", m_decFromUnderUseArea, typeof(decimal));
			info.AddValue("ToUnderUseArea", m_decToUnderUseArea, typeof(decimal));
			// These four codes are written between two area triples. Because this form is keyed by
			// name, their position does not matter to its readers.
			info.AddValue("ManageDepart", m_strManageDepart, typeof(string));
			info.AddValue("RecordTypeCode", m_strRecordTypeCode, typeof(string));
			info.AddValue("LandSourceCode", m_strLandSourceCode, typeof(string));
			info.AddValue("OwnerTypeCode", m_strOwnerTypeCode, typeof(string));

			// Range
			info.AddValue("LandArea", m_decLandArea, typeof(decimal));
			info.AddValue("FromLandArea", m_decFromLandArea, typeof(decimal));
			info.AddValue("ToLandArea", m_decToLandArea, typeof(decimal));

			// Range
			info.AddValue("RecordArea", m_decRecordArea, typeof(decimal));
			info.AddValue("FromRecordArea", m_decFromRecordArea, typeof(decimal));
			info.AddValue("ToRecordArea", m_decToRecordArea, typeof(decimal));
			info.AddValue("SaveAddress", m_strSaveAddress, typeof(string));
			info.AddValue("UserCode", m_strUserCode, typeof(string));
			info.AddValue("ExamineMan", m_strExamineMan, typeof(string));

			// Range
			info.AddValue("ExamineTime", m_ExamineTime, typeof(System.DateTime));
			info.AddValue("FromExamineTime", m_FromExamineTime, typeof(System.DateTime));
			info.AddValue("ToExamineTime", m_ToExamineTime, typeof(System.DateTime));
			info.AddValue("IsFail", m_IsFail, typeof(CoBooleanType));
			info.AddValue("MakeMan", m_strMakeMan, typeof(string));

			// Range
			info.AddValue("MakeTime", m_MakeTime, typeof(System.DateTime));
			info.AddValue("FromMakeTime", m_FromMakeTime, typeof(System.DateTime));
			info.AddValue("ToMakeTime", m_ToMakeTime, typeof(System.DateTime));
			info.AddValue("EditMan", m_strEditMan, typeof(string));

			// Range
			info.AddValue("EditTime", m_EditTime, typeof(System.DateTime));
			info.AddValue("FromEditTime", m_FromEditTime, typeof(System.DateTime));
			info.AddValue("ToEditTime", m_ToEditTime, typeof(System.DateTime));
			// Remark ends the list, and its key is the one both readers look up last.
			info.AddValue("Remark", m_strRemark, typeof(string));
		}

		/// <summary>
		/// Reads the fields back in strict sequence from reader, each through a new XmlSerializer
		/// for that field's type. No field name ties a value to a field: the Nth element read goes
		/// into the Nth field, so this order must mirror XmlSerialize line for line.
		/// </summary>
		protected override void XmlDeserialize(System.Xml.XmlReader reader)
		{
			// The variable is reassigned before each value and only ever holds the serializer for
			// the field currently being read.
			System.Xml.Serialization.XmlSerializer serializer = null;

			// An XmlSerializer for typeof(string) expects a root element named string. Each
			// Deserialize call consumes one such element and moves reader on to the next.
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			// Two string fields in a row read the same element name, so if writer and reader
			// disagreed on their order, the values would swap without any error. A mismatch
			// between different types, such as a string read where a decimal element sits, throws
			// InvalidOperationException instead.
			m_strCardCode = (string) serializer.Deserialize(reader);

			// Uses the XML mapping of CoEnumerateInteger, the same one XmlSerialize uses at this
			// position, so both sides agree on the element form.
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(CoEnumerateInteger));
			m_AssetsTypeCode = (CoEnumerateInteger) serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strCardNumber = (string) serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strAssetsCode = (string) serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strAssetsName = (string) serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strAssetsBrand = (string) serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strLargeClassCode = (string) serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strSmallClassCode = (string) serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strExamineCode = (string) serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(CoEnumerateInteger));
			m_AssetsState = (CoEnumerateInteger) serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strUsedCode = (string) serializer.Deserialize(reader);

			// Range
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(CoEnumerateInteger));
			m_GetCode = (CoEnumerateInteger) serializer.Deserialize(reader);

			// DateTime elements are parsed back by a serializer for System.DateTime. The element
			// here must be the one XmlSerialize wrote for GetDate, since the one before it belongs
			// to GetCode.
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			m_GetDate = (System.DateTime) serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			m_FromGetDate = (System.DateTime) serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			m_ToGetDate = (System.DateTime) serializer.Deserialize(reader);

			// Range
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			// A decimal.MinValue written by XmlSerialize is read back as the same number, so the
			// never-set marker survives the XML trip as well.
			m_decValue = (decimal) serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			m_decFromValue = (decimal) serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			m_decToValue = (decimal) serializer.Deserialize(reader);

			// Range
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			m_decOriginalValue = (decimal) serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			m_decFromOriginalValue = (decimal) serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			m_decToOriginalValue = (decimal) serializer.Deserialize(reader);

			// Range
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			m_decSurplusValue = (decimal) serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			m_decFromSurplusValue = (decimal) serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			m_decToSurplusValue = (decimal) serializer.Deserialize(reader);

			// Range
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			m_DepreciationStartDate = (System.DateTime) serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			m_FromDepreciationStartDate = (System.DateTime) serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			m_ToDepreciationStartDate = (System.DateTime) serializer.Deserialize(reader);

			// The int read for DepreciationNumber sits between date and enumerated reads. Reading
			// it as any other type would throw, because the element name would not match.
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(int));
			m_nDepreciationNumber = (int) serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(CoEnumerateInteger));
			m_DepreciationModel = (CoEnumerateInteger) serializer.Deserialize(reader);

			// Range
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			m_decDepreciationCount = (decimal) serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			m_decFromDepreciationCount = (decimal) serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			m_decToDepreciationCount = (decimal) serializer.Deserialize(reader);

			// Range
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			m_decUsedYears = (decimal) serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			m_decFromUsedYears = (decimal) serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			m_decToUsedYears = (decimal) serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strPhotoCode = (string) serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(CoEnumerateInteger));
			m_UnitType = (CoEnumerateInteger) serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strUnitCode = (string) serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strDepartCode = (string) serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strUseStateCode = (string) serializer.Deserialize(reader);

			// CoBooleanType is read with a serializer for that type, at the same position where
			// XmlSerialize writes IsDepreciation.
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
			m_IsDepreciation = (CoBooleanType) serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strOwner = (string) serializer.Deserialize(reader);

			// Range
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			m_SendCertificationDate = (System.DateTime) serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			m_FromSendCertificationDate = (System.DateTime) serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			m_ToSendCertificationDate = (System.DateTime) serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strCertificateNumber = (string) serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strModel = (string) serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strCarPlace = (string) serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strCarNumber = (string) serializer.Deserialize(reader);

			// Range
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			m_decUsedKM = (decimal) serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			m_decFromUsedKM = (decimal) serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			m_decToUsedKM = (decimal) serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strFactoryModel = (string) serializer.Deserialize(reader);

			// Range
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			m_decVolume = (decimal) serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			m_decFromVolume = (decimal) serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			m_decToVolume = (decimal) serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strUseTypeCode = (string) serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strOrganizationType = (string) serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strUseDirection = (string) serializer.Deserialize(reader);

			// Range
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			m_UseDate = (System.DateTime) serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			m_FromUseDate = (System.DateTime) serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			m_ToUseDate = (System.DateTime) serializer.Deserialize(reader);

			// Range
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			m_WarrantyEndDate = (System.DateTime) serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			m_FromWarrantyEndDate = (System.DateTime) serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			m_ToWarrantyEndDate = (System.DateTime) serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strMeasureCode = (string) serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strAddress = (string) serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strBuildStructureCode = (string) serializer.Deserialize(reader);

			// Range
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			m_FinishDate = (System.DateTime) serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			m_FromFinishDate = (System.DateTime) serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			m_ToFinishDate = (System.DateTime) serializer.Deserialize(reader);

			// Range
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			m_UsedDate = (System.DateTime) serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			m_FromUsedDate = (System.DateTime) serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			m_ToUsedDate = (System.DateTime) serializer.Deserialize(reader);

			// PropertyId comes after the three UsedDate dates and before the BuildArea decimals.
			// Moving it in only one of the two XML methods makes the next read meet the wrong
			// element.
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strPropertyId = (string) serializer.Deserialize(reader);

			// Range
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			m_decBuildArea = (decimal) serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			m_decFromBuildArea = (decimal) serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			m_decToBuildArea = (decimal) serializer.Deserialize(reader);

			// Range
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			m_decCompanyCostArea = (decimal) serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			m_decFromCompanyCostArea = (decimal) serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			m_decToCompanyCostArea = (decimal) serializer.Deserialize(reader);

			// Range
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			m_decComputerHouseArea = (decimal) serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			m_decFromComputerHouseArea = (decimal) serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			m_decToComputerHouseArea = (decimal) serializer.Deserialize(reader);

			// Range
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			m_decMeetingArea = (decimal) serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			m_decFromMeetingArea = (decimal) serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			m_decToMeetingArea = (decimal) serializer.Deserialize(reader);

			// Range
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			m_decCarRoomArea = (decimal) serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			m_decFromCarRoomArea = (decimal) serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			m_decToCarRoomArea = (decimal) serializer.Deserialize(reader);

			// Range
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			m_decCanteenArea = (decimal) serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			m_decFromCanteenArea = (decimal) serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			m_decToCanteenArea = (decimal) serializer.Deserialize(reader);

			// Range
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			m_decElectricityRoomArea = (decimal) serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			m_decFromElectricityRoomArea = (decimal) serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			m_decToElectricityRoomArea = (decimal) serializer.Deserialize(reader);

			// Range
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			m_decUseArea = (decimal) serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			m_decFromUseArea = (decimal) serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			m_decToUseArea = (decimal) serializer.Deserialize(reader);

			// Range
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			m_decOwnerArea = (decimal) serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			m_decFromOwnerArea = (decimal) serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			m_decToOwnerArea = (decimal) serializer.Deserialize(reader);

			// Range
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			m_decLogisticsArea = (decimal) serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			m_decFromLogisticsArea = (decimal) serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			m_decToLogisticsArea = (decimal) serializer.Deserialize(reader);

			// Range
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			m_decRentArea = (decimal) serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			m_decFromRentArea = (decimal) serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			m_decToRentArea = (decimal) serializer.Deserialize(reader);

			// Range
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			m_decBorrowArea = (decimal) serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			m_decFromBorrowArea = (decimal) serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			m_decToBorrowArea = (decimal) serializer.Deserialize(reader);

			// Range
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			m_decIdleArea = (decimal) serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			m_decFromIdleArea = (decimal) serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			m_decToIdleArea = (decimal) serializer.Deserialize(reader);

			// Range
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			m_decOtherArea = (decimal) serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			m_decFromOtherArea = (decimal) serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			m_decToOtherArea = (decimal) serializer.Deserialize(reader);

			// Range
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			m_decUnderBuildArea = (decimal) serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			m_decFromUnderBuildArea = (decimal) serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			m_decToUnderBuildArea = (decimal) serializer.Deserialize(reader);

			// Range
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			m_decUnderUseArea = (decimal) serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			m_decFromUnderUseArea = (decimal) serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			m_decToUnderUseArea = (decimal) serializer.Deserialize(reader);

			// The four string codes between the area triples are read back to back. A swap among
			// them between writer and reader goes undetected, because all four are string
			// elements.
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strManageDepart = (string) serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strRecordTypeCode = (string) serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strLandSourceCode = (string) serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strOwnerTypeCode = (string) serializer.Deserialize(reader);

			// Range
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			m_decLandArea = (decimal) serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			m_decFromLandArea = (decimal) serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			m_decToLandArea = (decimal) serializer.Deserialize(reader);

			// Range
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			m_decRecordArea = (decimal) serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			m_decFromRecordArea = (decimal) serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			m_decToRecordArea = (decimal) serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strSaveAddress = (string) serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strUserCode = (string) serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strExamineMan = (string) serializer.Deserialize(reader);

			// Range
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			m_ExamineTime = (System.DateTime) serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			m_FromExamineTime = (System.DateTime) serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			m_ToExamineTime = (System.DateTime) serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
			m_IsFail = (CoBooleanType) serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strMakeMan = (string) serializer.Deserialize(reader);

			// Range
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			m_MakeTime = (System.DateTime) serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			m_FromMakeTime = (System.DateTime) serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			m_ToMakeTime = (System.DateTime) serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strEditMan = (string) serializer.Deserialize(reader);

			// Range
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			m_EditTime = (System.DateTime) serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			m_FromEditTime = (System.DateTime) serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			m_ToEditTime = (System.DateTime) serializer.Deserialize(reader);

			// Remark is the last element consumed, matching the last element XmlSerialize writes.
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strRemark = (string) serializer.Deserialize(reader);
		}

		/// <summary>
		/// Writes each field as its own XML element, in declaration order, by creating an
		/// XmlSerializer for the field's type and serializing the value into writer. The output
		/// carries no field names, only elements named by type and placed in sequence, which is why
		/// XmlDeserialize must read the same types in the same order.
		/// </summary>
		protected override void XmlSerialize(System.Xml.XmlWriter writer)
		{
			// Holds one serializer at a time. Each value gets a serializer built for its declared
			// type, never one shared across types.
			System.Xml.Serialization.XmlSerializer serializer = null;

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			// The string field is written as one element whose text is the field value; the
			// element name comes from the type, not from CardCode.
			serializer.Serialize(writer, m_strCardCode);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(CoEnumerateInteger));
			// CoEnumerateInteger is written through the XML mapping of its own type, which
			// XmlDeserialize uses at the same position to read it back.
			serializer.Serialize(writer, m_AssetsTypeCode);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strCardNumber);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strAssetsCode);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strAssetsName);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strAssetsBrand);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strLargeClassCode);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strSmallClassCode);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strExamineCode);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(CoEnumerateInteger));
			serializer.Serialize(writer, m_AssetsState);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strUsedCode);

			// Range
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(CoEnumerateInteger));
			serializer.Serialize(writer, m_GetCode);

			// The three dates of the Get triple are written even when they still hold
			// DateTime.MinValue, so the number of elements the reader must consume never depends
			// on which dates were set.
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			serializer.Serialize(writer, m_GetDate);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			serializer.Serialize(writer, m_FromGetDate);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			serializer.Serialize(writer, m_ToGetDate);

			// Range
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			// A never-set Value is written as decimal.MinValue in full rather than skipped, which
			// keeps the element sequence fixed.
			serializer.Serialize(writer, m_decValue);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decFromValue);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decToValue);

			// Range
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decOriginalValue);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decFromOriginalValue);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decToOriginalValue);

			// Range
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decSurplusValue);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decFromSurplusValue);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decToSurplusValue);

			// Range
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			serializer.Serialize(writer, m_DepreciationStartDate);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			serializer.Serialize(writer, m_FromDepreciationStartDate);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			serializer.Serialize(writer, m_ToDepreciationStartDate);

			// DepreciationNumber is the only int element in the sequence.
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(int));
			serializer.Serialize(writer, m_nDepreciationNumber);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(CoEnumerateInteger));
			serializer.Serialize(writer, m_DepreciationModel);

			// Range
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decDepreciationCount);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decFromDepreciationCount);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decToDepreciationCount);

			// Range
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decUsedYears);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decFromUsedYears);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decToUsedYears);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strPhotoCode);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(CoEnumerateInteger));
			serializer.Serialize(writer, m_UnitType);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strUnitCode);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strDepartCode);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strUseStateCode);

			// IsDepreciation is written with the CoBooleanType mapping, Unknown included, so the
			// reader always finds an element at this position.
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
			serializer.Serialize(writer, m_IsDepreciation);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strOwner);

			// Range
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			serializer.Serialize(writer, m_SendCertificationDate);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			serializer.Serialize(writer, m_FromSendCertificationDate);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			serializer.Serialize(writer, m_ToSendCertificationDate);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strCertificateNumber);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strModel);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strCarPlace);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strCarNumber);

			// Range
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decUsedKM);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decFromUsedKM);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decToUsedKM);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strFactoryModel);

			// Range
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decVolume);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decFromVolume);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decToVolume);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strUseTypeCode);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strOrganizationType);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strUseDirection);

			// Range
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			serializer.Serialize(writer, m_UseDate);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			serializer.Serialize(writer, m_FromUseDate);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			serializer.Serialize(writer, m_ToUseDate);

			// Range
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			serializer.Serialize(writer, m_WarrantyEndDate);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			serializer.Serialize(writer, m_FromWarrantyEndDate);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			serializer.Serialize(writer, m_ToWarrantyEndDate);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strMeasureCode);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strAddress);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strBuildStructureCode);

			// Range
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			serializer.Serialize(writer, m_FinishDate);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			serializer.Serialize(writer, m_FromFinishDate);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			serializer.Serialize(writer, m_ToFinishDate);

			// Range
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			serializer.Serialize(writer, m_UsedDate);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			serializer.Serialize(writer, m_FromUsedDate);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			serializer.Serialize(writer, m_ToUsedDate);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strPropertyId);

			// Range
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decBuildArea);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decFromBuildArea);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decToBuildArea);

			// Range
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decCompanyCostArea);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decFromCompanyCostArea);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decToCompanyCostArea);

			// Range
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decComputerHouseArea);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decFromComputerHouseArea);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decToComputerHouseArea);

			// Range
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decMeetingArea);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decFromMeetingArea);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decToMeetingArea);

			// Range
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decCarRoomArea);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decFromCarRoomArea);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decToCarRoomArea);

			// Range
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decCanteenArea);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decFromCanteenArea);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decToCanteenArea);

			// Range
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decElectricityRoomArea);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decFromElectricityRoomArea);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decToElectricityRoomArea);

			// Range
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decUseArea);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decFromUseArea);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decToUseArea);

			// Range
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decOwnerArea);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decFromOwnerArea);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decToOwnerArea);

			// Range
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decLogisticsArea);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decFromLogisticsArea);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decToLogisticsArea);

			// Range
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decRentArea);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decFromRentArea);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decToRentArea);

			// Range
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decBorrowArea);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decFromBorrowArea);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decToBorrowArea);

			// Range
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decIdleArea);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decFromIdleArea);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decToIdleArea);

			// Range
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decOtherArea);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decFromOtherArea);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decToOtherArea);

			// Range
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decUnderBuildArea);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decFromUnderBuildArea);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decToUnderBuildArea);

			// Range
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decUnderUseArea);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decFromUnderUseArea);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decToUnderUseArea);

			// The four code strings written here sit between UnderUseArea's To bound and LandArea,
			// and XmlDeserialize reads the same four at that point.
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strManageDepart);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strRecordTypeCode);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strLandSourceCode);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strOwnerTypeCode);

			// Range
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decLandArea);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decFromLandArea);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decToLandArea);

			// Range
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decRecordArea);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decFromRecordArea);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decToRecordArea);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strSaveAddress);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strUserCode);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strExamineMan);

			// Range
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			serializer.Serialize(writer, m_ExamineTime);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			serializer.Serialize(writer, m_FromExamineTime);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			serializer.Serialize(writer, m_ToExamineTime);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
			serializer.Serialize(writer, m_IsFail);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strMakeMan);

			// Range
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			serializer.Serialize(writer, m_MakeTime);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			serializer.Serialize(writer, m_FromMakeTime);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			serializer.Serialize(writer, m_ToMakeTime);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strEditMan);

			// Range
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			serializer.Serialize(writer, m_EditTime);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			serializer.Serialize(writer, m_FromEditTime);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			serializer.Serialize(writer, m_ToEditTime);

			// Remark is the final element, and XmlDeserialize expects exactly this many elements.
			// A value written after it must also be read after Remark.
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strRemark);
		}

		/// <summary>
		/// Clone goes through the copy constructor.
		/// </summary>
		public override object Clone()
		{
			// Because the copy constructor reads this instance through its getters, the clone
			// receives every field value, markers and From and To bounds included. The result is
			// returned as object, so callers cast it back to TBrAssetBaseInfo.
			return new TBrAssetBaseInfo(this);
		}

		/// <summary>
		/// Puts each field into element under its property name, choosing the base helper by field
		/// type: JsonSetString, JsonSetEnumerateInteger, JsonSetDateTime, JsonSetDecimal,
		/// JsonSetInteger or JsonSetBooleanType. LoadFromJsonElement reads each one back with the
		/// matching JsonGet helper and the same key, so the key spelling and helper type must agree
		/// on both sides.
		/// </summary>
		protected override void SaveToJsonElement(System.Collections.Hashtable element)
		{
			// Keys are the same names used with SerializationInfo, so each field has one name
			// across the binary and JSON forms.
			base.JsonSetString(element, "CardCode", m_strCardCode);
			// Enumerated codes go through their own helper rather than being turned into strings
			// here; JsonGetEnumerateInteger reads them back under the same key.
			base.JsonSetEnumerateInteger(element, "AssetsTypeCode", m_AssetsTypeCode);
			base.JsonSetString(element, "CardNumber", m_strCardNumber);
			base.JsonSetString(element, "AssetsCode", m_strAssetsCode);
			base.JsonSetString(element, "AssetsName", m_strAssetsName);
			base.JsonSetString(element, "AssetsBrand", m_strAssetsBrand);
			base.JsonSetString(element, "LargeClassCode", m_strLargeClassCode);
			base.JsonSetString(element, "SmallClassCode", m_strSmallClassCode);
			base.JsonSetString(element, "ExamineCode", m_strExamineCode);
			base.JsonSetEnumerateInteger(element, "AssetsState", m_AssetsState);
			base.JsonSetString(element, "UsedCode", m_strUsedCode);

			// Range
			base.JsonSetEnumerateInteger(element, "GetCode", m_GetCode);
			// Dates use JsonSetDateTime, and the matching reader is JsonGetDateTime. The text form
			// of the date is chosen by the base helper.
			base.JsonSetDateTime(element, "GetDate", m_GetDate);
			base.JsonSetDateTime(element, "FromGetDate", m_FromGetDate);
			base.JsonSetDateTime(element, "ToGetDate", m_ToGetDate);

			// Range
			base.JsonSetDecimal(element, "Value", m_decValue);
			// All three decimals of the triple go in, markers included, so a never-set FromValue
			// is handed to JsonSetDecimal as decimal.MinValue. How that number appears in the JSON
			// text is up to the helper.
			base.JsonSetDecimal(element, "FromValue", m_decFromValue);
			base.JsonSetDecimal(element, "ToValue", m_decToValue);

			// Range
			base.JsonSetDecimal(element, "OriginalValue", m_decOriginalValue);
			base.JsonSetDecimal(element, "FromOriginalValue", m_decFromOriginalValue);
			base.JsonSetDecimal(element, "ToOriginalValue", m_decToOriginalValue);

			// Range
			base.JsonSetDecimal(element, "SurplusValue", m_decSurplusValue);
			base.JsonSetDecimal(element, "FromSurplusValue", m_decFromSurplusValue);
			base.JsonSetDecimal(element, "ToSurplusValue", m_decToSurplusValue);

			// Range
			base.JsonSetDateTime(element, "DepreciationStartDate", m_DepreciationStartDate);
			base.JsonSetDateTime(element, "FromDepreciationStartDate", m_FromDepreciationStartDate);
			base.JsonSetDateTime(element, "ToDepreciationStartDate", m_ToDepreciationStartDate);
			// JsonSetInteger is used only for DepreciationNumber; the matching reader is
			// JsonGetInteger.
			base.JsonSetInteger(element, "DepreciationNumber", m_nDepreciationNumber);
			base.JsonSetEnumerateInteger(element, "DepreciationModel", m_DepreciationModel);

			// Range
			base.JsonSetDecimal(element, "DepreciationCount", m_decDepreciationCount);
			base.JsonSetDecimal(element, "FromDepreciationCount", m_decFromDepreciationCount);
			base.JsonSetDecimal(element, "ToDepreciationCount", m_decToDepreciationCount);

			// Range
			base.JsonSetDecimal(element, "UsedYears", m_decUsedYears);
			base.JsonSetDecimal(element, "FromUsedYears", m_decFromUsedYears);
			base.JsonSetDecimal(element, "ToUsedYears", m_decToUsedYears);
			base.JsonSetString(element, "PhotoCode", m_strPhotoCode);
			base.JsonSetEnumerateInteger(element, "UnitType", m_UnitType);
			base.JsonSetString(element, "UnitCode", m_strUnitCode);
			base.JsonSetString(element, "DepartCode", m_strDepartCode);
			base.JsonSetString(element, "UseStateCode", m_strUseStateCode);
			// IsDepreciation, and IsFail further down, go through JsonSetBooleanType, so their
			// Unknown state is passed on rather than folded into true or false here.
			base.JsonSetBooleanType(element, "IsDepreciation", m_IsDepreciation);
			base.JsonSetString(element, "Owner", m_strOwner);

			// Range
			base.JsonSetDateTime(element, "SendCertificationDate", m_SendCertificationDate);
			base.JsonSetDateTime(element, "FromSendCertificationDate", m_FromSendCertificationDate);
			base.JsonSetDateTime(element, "ToSendCertificationDate", m_ToSendCertificationDate);
			base.JsonSetString(element, "CertificateNumber", m_strCertificateNumber);
			base.JsonSetString(element, "Model", m_strModel);
			base.JsonSetString(element, "CarPlace", m_strCarPlace);
			base.JsonSetString(element, "CarNumber", m_strCarNumber);

			// Range
			base.JsonSetDecimal(element, "UsedKM", m_decUsedKM);
			base.JsonSetDecimal(element, "FromUsedKM", m_decFromUsedKM);
			base.JsonSetDecimal(element, "ToUsedKM", m_decToUsedKM);
			base.JsonSetString(element, "FactoryModel", m_strFactoryModel);

			// Range
			base.JsonSetDecimal(element, "Volume", m_decVolume);
			base.JsonSetDecimal(element, "FromVolume", m_decFromVolume);
			base.JsonSetDecimal(element, "ToVolume", m_decToVolume);
			base.JsonSetString(element, "UseTypeCode", m_strUseTypeCode);
			base.JsonSetString(element, "OrganizationType", m_strOrganizationType);
			base.JsonSetString(element, "UseDirection", m_strUseDirection);

			// Range
			base.JsonSetDateTime(element, "UseDate", m_UseDate);
			base.JsonSetDateTime(element, "FromUseDate", m_FromUseDate);
			base.JsonSetDateTime(element, "ToUseDate", m_ToUseDate);

			// Range
			base.JsonSetDateTime(element, "WarrantyEndDate", m_WarrantyEndDate);
			base.JsonSetDateTime(element, "FromWarrantyEndDate", m_FromWarrantyEndDate);
			base.JsonSetDateTime(element, "ToWarrantyEndDate", m_ToWarrantyEndDate);
			base.JsonSetString(element, "MeasureCode", m_strMeasureCode);
			base.JsonSetString(element, "Address", m_strAddress);
			base.JsonSetString(element, "BuildStructureCode", m_strBuildStructureCode);

			// Range
			base.JsonSetDateTime(element, "FinishDate", m_FinishDate);
			base.JsonSetDateTime(element, "FromFinishDate", m_FromFinishDate);
			base.JsonSetDateTime(element, "ToFinishDate", m_ToFinishDate);

			// Range
			base.JsonSetDateTime(element, "UsedDate", m_UsedDate);
			base.JsonSetDateTime(element, "FromUsedDate", m_FromUsedDate);
			base.JsonSetDateTime(element, "ToUsedDate", m_ToUsedDate);
			// PropertyId is keyed by name, so unlike in the XML form, its place between the
			// UsedDate and BuildArea entries does not matter to the reader.
			base.JsonSetString(element, "PropertyId", m_strPropertyId);

			// Range
			base.JsonSetDecimal(element, "BuildArea", m_decBuildArea);
			base.JsonSetDecimal(element, "FromBuildArea", m_decFromBuildArea);
			base.JsonSetDecimal(element, "ToBuildArea", m_decToBuildArea);

			// Range
			base.JsonSetDecimal(element, "CompanyCostArea", m_decCompanyCostArea);
			base.JsonSetDecimal(element, "FromCompanyCostArea", m_decFromCompanyCostArea);
			base.JsonSetDecimal(element, "ToCompanyCostArea", m_decToCompanyCostArea);

			// Range
			base.JsonSetDecimal(element, "ComputerHouseArea", m_decComputerHouseArea);
			base.JsonSetDecimal(element, "FromComputerHouseArea", m_decFromComputerHouseArea);
			base.JsonSetDecimal(element, "ToComputerHouseArea", m_decToComputerHouseArea);

			// Range
			base.JsonSetDecimal(element, "MeetingArea", m_decMeetingArea);
			base.JsonSetDecimal(element, "FromMeetingArea", m_decFromMeetingArea);
			base.JsonSetDecimal(element, "ToMeetingArea", m_decToMeetingArea);

			// Range
			base.JsonSetDecimal(element, "CarRoomArea", m_decCarRoomArea);
			base.JsonSetDecimal(element, "FromCarRoomArea", m_decFromCarRoomArea);
			base.JsonSetDecimal(element, "ToCarRoomArea", m_decToCarRoomArea);

			// Range
			base.JsonSetDecimal(element, "CanteenArea", m_decCanteenArea);
			base.JsonSetDecimal(element, "FromCanteenArea", m_decFromCanteenArea);
			base.JsonSetDecimal(element, "ToCanteenArea", m_decToCanteenArea);

			// Range
			base.JsonSetDecimal(element, "ElectricityRoomArea", m_decElectricityRoomArea);
			base.JsonSetDecimal(element, "FromElectricityRoomArea", m_decFromElectricityRoomArea);
			base.JsonSetDecimal(element, "ToElectricityRoomArea", m_decToElectricityRoomArea);

			// Range
			base.JsonSetDecimal(element, "UseArea", m_decUseArea);
			base.JsonSetDecimal(element, "FromUseArea", m_decFromUseArea);
			base.JsonSetDecimal(element, "ToUseArea", m_decToUseArea);

			// Range
			base.JsonSetDecimal(element, "OwnerArea", m_decOwnerArea);
			base.JsonSetDecimal(element, "FromOwnerArea", m_decFromOwnerArea);
			base.JsonSetDecimal(element, "ToOwnerArea", m_decToOwnerArea);

			// Range
			base.JsonSetDecimal(element, "LogisticsArea", m_decLogisticsArea);
			base.JsonSetDecimal(element, "FromLogisticsArea", m_decFromLogisticsArea);
			base.JsonSetDecimal(element, "ToLogisticsArea", m_decToLogisticsArea);

			// Range
			base.JsonSetDecimal(element, "RentArea", m_decRentArea);
			base.JsonSetDecimal(element, "FromRentArea", m_decFromRentArea);
			base.JsonSetDecimal(element, "ToRentArea", m_decToRentArea);

			// Range
			base.JsonSetDecimal(element, "BorrowArea", m_decBorrowArea);
			base.JsonSetDecimal(element, "FromBorrowArea", m_decFromBorrowArea);
			base.JsonSetDecimal(element, "ToBorrowArea", m_decToBorrowArea);

			// Range
			base.JsonSetDecimal(element, "IdleArea", m_decIdleArea);
			base.JsonSetDecimal(element, "FromIdleArea", m_decFromIdleArea);
			base.JsonSetDecimal(element, "ToIdleArea", m_decToIdleArea);

			// Range
			base.JsonSetDecimal(element, "OtherArea", m_decOtherArea);
			base.JsonSetDecimal(element, "FromOtherArea", m_decFromOtherArea);
			base.JsonSetDecimal(element, "ToOtherArea", m_decToOtherArea);

			// Range
			base.JsonSetDecimal(element, "UnderBuildArea", m_decUnderBuildArea);
			base.JsonSetDecimal(element, "FromUnderBuildArea", m_decFromUnderBuildArea);
			base.JsonSetDecimal(element, "ToUnderBuildArea", m_decToUnderBuildArea);

			// Range
			base.JsonSetDecimal(element, "UnderUseArea", m_decUnderUseArea);
			base.JsonSetDecimal(element, "FromUnderUseArea", m_decFromUnderUseArea);
			base.JsonSetDecimal(element, "ToUnderUseArea", m_decToUnderUseArea);
			// The four codes are stored under their own names; their position between the area
			// triples only mirrors the other serializers.
			base.JsonSetString(element, "ManageDepart", m_strManageDepart);
			base.JsonSetString(element, "RecordTypeCode", m_strRecordTypeCode);
			base.JsonSetString(element, "LandSourceCode", m_strLandSourceCode);
			base.JsonSetString(element, "OwnerTypeCode", m_strOwnerTypeCode);

			// Range
			base.JsonSetDecimal(element, "LandArea", m_decLandArea);
			base.JsonSetDecimal(element, "FromLandArea", m_decFromLandArea);
			base.JsonSetDecimal(element, "ToLandArea", m_decToLandArea);

			// Range
			base.JsonSetDecimal(element, "RecordArea", m_decRecordArea);
			base.JsonSetDecimal(element, "FromRecordArea", m_decFromRecordArea);
			base.JsonSetDecimal(element, "ToRecordArea", m_decToRecordArea);
			base.JsonSetString(element, "SaveAddress", m_strSaveAddress);
			base.JsonSetString(element, "UserCode", m_strUserCode);
			base.JsonSetString(element, "ExamineMan", m_strExamineMan);

			// Range
			base.JsonSetDateTime(element, "ExamineTime", m_ExamineTime);
			base.JsonSetDateTime(element, "FromExamineTime", m_FromExamineTime);
			base.JsonSetDateTime(element, "ToExamineTime", m_ToExamineTime);
			base.JsonSetBooleanType(element, "IsFail", m_IsFail);
			base.JsonSetString(element, "MakeMan", m_strMakeMan);

			// Range
			base.JsonSetDateTime(element, "MakeTime", m_MakeTime);
			base.JsonSetDateTime(element, "FromMakeTime", m_FromMakeTime);
			base.JsonSetDateTime(element, "ToMakeTime", m_ToMakeTime);
			base.JsonSetString(element, "EditMan", m_strEditMan);

			// Range
			base.JsonSetDateTime(element, "EditTime", m_EditTime);
			base.JsonSetDateTime(element, "FromEditTime", m_FromEditTime);
			base.JsonSetDateTime(element, "ToEditTime", m_ToEditTime);
			// Remark is the last entry set. A field added to the class needs a JsonSet call here
			// and a JsonGet call in LoadFromJsonElement under the same key.
			base.JsonSetString(element, "Remark", m_strRemark);
		}

		/// <summary>
		/// Refills every field from element through the base JsonGet helpers, one key per field.
		/// Values arrive through the helpers rather than the property setters, so strings are not
		/// trimmed on this path. What a helper returns for a key absent from element is decided by
		/// the base class.
		/// </summary>
		protected override void LoadFromJsonElement(System.Collections.Hashtable element)
		{
			// JsonGetString's result is stored directly, so the trimming done by the CardCode
			// setter is skipped here.
			m_strCardCode = base.JsonGetString(element, "CardCode");
			// The helper returns a CoEnumerateInteger ready to assign, so no cast is needed,
			// unlike in the SerializationInfo readers.
			m_AssetsTypeCode = base.JsonGetEnumerateInteger(element, "AssetsTypeCode");
			m_strCardNumber = base.JsonGetString(element, "CardNumber");
			m_strAssetsCode = base.JsonGetString(element, "AssetsCode");
			m_strAssetsName = base.JsonGetString(element, "AssetsName");
			m_strAssetsBrand = base.JsonGetString(element, "AssetsBrand");
			m_strLargeClassCode = base.JsonGetString(element, "LargeClassCode");
			m_strSmallClassCode = base.JsonGetString(element, "SmallClassCode");
			m_strExamineCode = base.JsonGetString(element, "ExamineCode");
			m_AssetsState = base.JsonGetEnumerateInteger(element, "AssetsState");
			m_strUsedCode = base.JsonGetString(element, "UsedCode");

			// Range
			m_GetCode = base.JsonGetEnumerateInteger(element, "GetCode");
			// The date triple is read under three keys, and the values are not compared, so a
			// loaded From later than its To is kept.
			m_GetDate = base.JsonGetDateTime(element, "GetDate");
			m_FromGetDate = base.JsonGetDateTime(element, "FromGetDate");
			m_ToGetDate = base.JsonGetDateTime(element, "ToGetDate");

			// Range
			m_decValue = base.JsonGetDecimal(element, "Value");
			// Decimals come through JsonGetDecimal and are stored unchanged, so a decimal.MinValue
			// written by SaveToJsonElement comes back as the same marker, provided the helper pair
			// round-trips the number.
			m_decFromValue = base.JsonGetDecimal(element, "FromValue");
			m_decToValue = base.JsonGetDecimal(element, "ToValue");

			// Range
			m_decOriginalValue = base.JsonGetDecimal(element, "OriginalValue");
			m_decFromOriginalValue = base.JsonGetDecimal(element, "FromOriginalValue");
			m_decToOriginalValue = base.JsonGetDecimal(element, "ToOriginalValue");

			// Range
			m_decSurplusValue = base.JsonGetDecimal(element, "SurplusValue");
			m_decFromSurplusValue = base.JsonGetDecimal(element, "FromSurplusValue");
			m_decToSurplusValue = base.JsonGetDecimal(element, "ToSurplusValue");

			// Range
			m_DepreciationStartDate = base.JsonGetDateTime(element, "DepreciationStartDate");
			m_FromDepreciationStartDate = base.JsonGetDateTime(element, "FromDepreciationStartDate");
			m_ToDepreciationStartDate = base.JsonGetDateTime(element, "ToDepreciationStartDate");
			// DepreciationNumber is the one field read with JsonGetInteger, matching the
			// JsonSetInteger call in SaveToJsonElement.
			m_nDepreciationNumber = base.JsonGetInteger(element, "DepreciationNumber");
			m_DepreciationModel = base.JsonGetEnumerateInteger(element, "DepreciationModel");

			// Range
			m_decDepreciationCount = base.JsonGetDecimal(element, "DepreciationCount");
			m_decFromDepreciationCount = base.JsonGetDecimal(element, "FromDepreciationCount");
			m_decToDepreciationCount = base.JsonGetDecimal(element, "ToDepreciationCount");

			// Range
			m_decUsedYears = base.JsonGetDecimal(element, "UsedYears");
			m_decFromUsedYears = base.JsonGetDecimal(element, "FromUsedYears");
			m_decToUsedYears = base.JsonGetDecimal(element, "ToUsedYears");
			m_strPhotoCode = base.JsonGetString(element, "PhotoCode");
			m_UnitType = base.JsonGetEnumerateInteger(element, "UnitType");
			m_strUnitCode = base.JsonGetString(element, "UnitCode");
			m_strDepartCode = base.JsonGetString(element, "DepartCode");
			m_strUseStateCode = base.JsonGetString(element, "UseStateCode");
			// JsonGetBooleanType returns a CoBooleanType directly, so an Unknown written by the
			// save path can come back as Unknown.
			m_IsDepreciation = base.JsonGetBooleanType(element, "IsDepreciation");
			m_strOwner = base.JsonGetString(element, "Owner");

			// Range
			m_SendCertificationDate = base.JsonGetDateTime(element, "SendCertificationDate");
			m_FromSendCertificationDate = base.JsonGetDateTime(element, "FromSendCertificationDate");
			m_ToSendCertificationDate = base.JsonGetDateTime(element, "ToSendCertificationDate");
			m_strCertificateNumber = base.JsonGetString(element, "CertificateNumber");
			m_strModel = base.JsonGetString(element, "Model");
			m_strCarPlace = base.JsonGetString(element, "CarPlace");
			m_strCarNumber = base.JsonGetString(element, "CarNumber");

			// Range
			m_decUsedKM = base.JsonGetDecimal(element, "UsedKM");
			m_decFromUsedKM = base.JsonGetDecimal(element, "FromUsedKM");
			m_decToUsedKM = base.JsonGetDecimal(element, "ToUsedKM");
			m_strFactoryModel = base.JsonGetString(element, "FactoryModel");

			// Range
			m_decVolume = base.JsonGetDecimal(element, "Volume");
			m_decFromVolume = base.JsonGetDecimal(element, "FromVolume");
			m_decToVolume = base.JsonGetDecimal(element, "ToVolume");
			m_strUseTypeCode = base.JsonGetString(element, "UseTypeCode");
			m_strOrganizationType = base.JsonGetString(element, "OrganizationType");
			m_strUseDirection = base.JsonGetString(element, "UseDirection");

			// Range
			m_UseDate = base.JsonGetDateTime(element, "UseDate");
			m_FromUseDate = base.JsonGetDateTime(element, "FromUseDate");
			m_ToUseDate = base.JsonGetDateTime(element, "ToUseDate");

			// Range
			m_WarrantyEndDate = base.JsonGetDateTime(element, "WarrantyEndDate");
			m_FromWarrantyEndDate = base.JsonGetDateTime(element, "FromWarrantyEndDate");
			m_ToWarrantyEndDate = base.JsonGetDateTime(element, "ToWarrantyEndDate");
			m_strMeasureCode = base.JsonGetString(element, "MeasureCode");
			m_strAddress = base.JsonGetString(element, "Address");
			m_strBuildStructureCode = base.JsonGetString(element, "BuildStructureCode");

			// Range
			m_FinishDate = base.JsonGetDateTime(element, "FinishDate");
			m_FromFinishDate = base.JsonGetDateTime(element, "FromFinishDate");
			m_ToFinishDate = base.JsonGetDateTime(element, "ToFinishDate");

			// Range
			m_UsedDate = base.JsonGetDateTime(element, "UsedDate");
			m_FromUsedDate = base.JsonGetDateTime(element, "FromUsedDate");
			m_ToUsedDate = base.JsonGetDateTime(element, "ToUsedDate");
			// Reading by name means PropertyId is found wherever it sits in the Hashtable;
			// Hashtable keeps no entry order.
			m_strPropertyId = base.JsonGetString(element, "PropertyId");

			// Range
			m_decBuildArea = base.JsonGetDecimal(element, "BuildArea");
			m_decFromBuildArea = base.JsonGetDecimal(element, "FromBuildArea");
			m_decToBuildArea = base.JsonGetDecimal(element, "ToBuildArea");

			// Range
			m_decCompanyCostArea = base.JsonGetDecimal(element, "CompanyCostArea");
			m_decFromCompanyCostArea = base.JsonGetDecimal(element, "FromCompanyCostArea");
			m_decToCompanyCostArea = base.JsonGetDecimal(element, "ToCompanyCostArea");

			// Range
			m_decComputerHouseArea = base.JsonGetDecimal(element, "ComputerHouseArea");
			m_decFromComputerHouseArea = base.JsonGetDecimal(element, "FromComputerHouseArea");
			m_decToComputerHouseArea = base.JsonGetDecimal(element, "ToComputerHouseArea");

			// Range
			m_decMeetingArea = base.JsonGetDecimal(element, "MeetingArea");
			m_decFromMeetingArea = base.JsonGetDecimal(element, "FromMeetingArea");
			m_decToMeetingArea = base.JsonGetDecimal(element, "ToMeetingArea");

			// Range
			m_decCarRoomArea = base.JsonGetDecimal(element, "CarRoomArea");
			m_decFromCarRoomArea = base.JsonGetDecimal(element, "FromCarRoomArea");
			m_decToCarRoomArea = base.JsonGetDecimal(element, "ToCarRoomArea");

			// Range
			m_decCanteenArea = base.JsonGetDecimal(element, "CanteenArea");
			m_decFromCanteenArea = base.JsonGetDecimal(element, "FromCanteenArea");
			m_decToCanteenArea = base.JsonGetDecimal(element, "ToCanteenArea");

			// Range
			m_decElectricityRoomArea = base.JsonGetDecimal(element, "ElectricityRoomArea");
			m_decFromElectricityRoomArea = base.JsonGetDecimal(element, "FromElectricityRoomArea");
			m_decToElectricityRoomArea = base.JsonGetDecimal(element, "ToElectricityRoomArea");

			// Range
			m_decUseArea = base.JsonGetDecimal(element, "UseArea");
			m_decFromUseArea = base.JsonGetDecimal(element, "FromUseArea");
			m_decToUseArea = base.JsonGetDecimal(element, "ToUseArea");

			// Range
			m_decOwnerArea = base.JsonGetDecimal(element, "OwnerArea");
			m_decFromOwnerArea = base.JsonGetDecimal(element, "FromOwnerArea");
			m_decToOwnerArea = base.JsonGetDecimal(element, "ToOwnerArea");

			// Range
			m_decLogisticsArea = base.JsonGetDecimal(element, "LogisticsArea");
			m_decFromLogisticsArea = base.JsonGetDecimal(element, "FromLogisticsArea");
			m_decToLogisticsArea = base.JsonGetDecimal(element, "ToLogisticsArea");

			// Range
			m_decRentArea = base.JsonGetDecimal(element, "RentArea");
			m_decFromRentArea = base.JsonGetDecimal(element, "FromRentArea");
			m_decToRentArea = base.JsonGetDecimal(element, "ToRentArea");

			// Range
			m_decBorrowArea = base.JsonGetDecimal(element, "BorrowArea");
			m_decFromBorrowArea = base.JsonGetDecimal(element, "FromBorrowArea");
			m_decToBorrowArea = base.JsonGetDecimal(element, "ToBorrowArea");

			// Range
			m_decIdleArea = base.JsonGetDecimal(element, "IdleArea");
			m_decFromIdleArea = base.JsonGetDecimal(element, "FromIdleArea");
			m_decToIdleArea = base.JsonGetDecimal(element, "ToIdleArea");

			// Range
			m_decOtherArea = base.JsonGetDecimal(element, "OtherArea");
			m_decFromOtherArea = base.JsonGetDecimal(element, "FromOtherArea");
			m_decToOtherArea = base.JsonGetDecimal(element, "ToOtherArea");

			// Range
			m_decUnderBuildArea = base.JsonGetDecimal(element, "UnderBuildArea");
			m_decFromUnderBuildArea = base.JsonGetDecimal(element, "FromUnderBuildArea");
			m_decToUnderBuildArea = base.JsonGetDecimal(element, "ToUnderBuildArea");

			// Range
			m_decUnderUseArea = base.JsonGetDecimal(element, "UnderUseArea");
			m_decFromUnderUseArea = base.JsonGetDecimal(element, "FromUnderUseArea");
			m_decToUnderUseArea = base.JsonGetDecimal(element, "ToUnderUseArea");
			// The four codes are read under their own keys; like every string on this path, they
			// are assigned without trimming.
			m_strManageDepart = base.JsonGetString(element, "ManageDepart");
			m_strRecordTypeCode = base.JsonGetString(element, "RecordTypeCode");
			m_strLandSourceCode = base.JsonGetString(element, "LandSourceCode");
			m_strOwnerTypeCode = base.JsonGetString(element, "OwnerTypeCode");

			// Range
			m_decLandArea = base.JsonGetDecimal(element, "LandArea");
			m_decFromLandArea = base.JsonGetDecimal(element, "FromLandArea");
			m_decToLandArea = base.JsonGetDecimal(element, "ToLandArea");

			// Range
			m_decRecordArea = base.JsonGetDecimal(element, "RecordArea");
			m_decFromRecordArea = base.JsonGetDecimal(element, "FromRecordArea");
			m_decToRecordArea = base.JsonGetDecimal(element, "ToRecordArea");
			m_strSaveAddress = base.JsonGetString(element, "SaveAddress");
			m_strUserCode = base.JsonGetString(element, "UserCode");
			m_strExamineMan = base.JsonGetString(element, "ExamineMan");

			// Range
			m_ExamineTime = base.JsonGetDateTime(element, "ExamineTime");
			m_FromExamineTime = base.JsonGetDateTime(element, "FromExamineTime");
			m_ToExamineTime = base.JsonGetDateTime(element, "ToExamineTime");
			m_IsFail = base.JsonGetBooleanType(element, "IsFail");
			m_strMakeMan = base.JsonGetString(element, "MakeMan");

			// Range
			m_MakeTime = base.JsonGetDateTime(element, "MakeTime");
			m_FromMakeTime = base.JsonGetDateTime(element, "FromMakeTime");
			m_ToMakeTime = base.JsonGetDateTime(element, "ToMakeTime");
			m_strEditMan = base.JsonGetString(element, "EditMan");

			// Range
			m_EditTime = base.JsonGetDateTime(element, "EditTime");
			m_FromEditTime = base.JsonGetDateTime(element, "FromEditTime");
			m_ToEditTime = base.JsonGetDateTime(element, "ToEditTime");
			// Remark is the last field filled. After this line, every field has been overwritten
			// with what the helpers returned for element.
			m_strRemark = base.JsonGetString(element, "Remark");
		}
	}
}
