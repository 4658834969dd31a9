/*
 * Enums for ACL mode, authentication type, automatic values, data types, folder item kinds,
 * version flags, refresh and check-out status. Each numbers from 0 in declaration order unless a
 * member is pinned.
 */
using System;

namespace MFiles.Mfws.Structs
{
	public enum MFACLMode
	{
		Simple,
		AutomaticPermissionsWithComponents
	}

	public enum MFAuthType
	{
		Unknown,
		LoggedOnWindowsUser,
		SpecificWindowsUser,
		SpecificMFilesUser
	}

	public enum MFAutomaticValueType
	{
		None,
		CalculatedWithPlaceholders,
		CalculatedWithVBScript,
		AutoNumberSimple,
		WithVBScript
	}

	public enum MFDataType
	{
		Uninitialized,
		Text,
		Integer,
		Floating,
		/// <summary>
		/// Date is pinned to 5, so no member has value 4, and Time through ACL follow as 6 to 14.
		/// </summary>
		Date = 5,
		Time,
		Timestamp,
		Boolean,
		Lookup,
		MultiSelectLookup,
		Integer64,
		FILETIME,
		MultiLineText,
		ACL
	}

	public enum MFFolderContentItemType
	{
		Unknown,
		ViewFolder,
		PropertyFolder,
		TraditionalFolder,
		ObjectVersion
	}

	public enum MFObjectVersionFlag
	{
		None,
		Completed,
		HasRelatedObjects
	}

	public enum MFRefreshStatus
	{
		None,
		Quick,
		Full
	}

	public enum MFCheckOutStatus
	{
		CheckedIn,
		CheckedOut,
		CheckedOutToMe
	}
}
