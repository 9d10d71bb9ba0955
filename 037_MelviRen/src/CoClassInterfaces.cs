namespace MelviRen
{
	using System.Runtime.InteropServices;

	// Coclass interfaces as the type library importer writes them: each carries the IID of its
	// default interface and names its class.

	[ComImport, Guid("48043E3B-4F1E-401A-A900-0A9C2804FC43"), CoClass(typeof(CertPathClass))]
	public interface CertPath : ICertPath
	{
	}

	[ComImport, Guid("7AF955E3-D887-4BA7-9331-6933B7440FB0"), CoClass(typeof(CertVerifyClass))]
	public interface CertVerify : ICertVerify
	{
	}

	[ComImport, Guid("810FE0BE-032A-4395-9429-AC824F2BAD51"), CoClass(typeof(CertificateClass))]
	public interface Certificate : ICertificate
	{
	}

	[ComImport, Guid("FDED1DF3-D6EA-449D-BDA2-C5600FA737FF"), CoClass(typeof(DeviceClass))]
	public interface Device : IDevice
	{
	}

	[ComImport, Guid("80BA1120-D467-413B-B581-D929F906324F"), CoClass(typeof(DeviceSetClass))]
	public interface DeviceSet : IDeviceSet
	{
	}

	[ComImport, Guid("27C02898-5D6C-4063-932E-D99351637E11"), CoClass(typeof(EnvelopedDataClass))]
	public interface EnvelopedData : IEnvelopedData
	{
	}

	[ComImport, Guid("4581AED6-8E09-4D09-83D5-2110188836FA"), CoClass(typeof(JSONClass))]
	public interface JSON : IJSON
	{
	}

	[ComImport, Guid("139AEE00-8CDF-403E-A84E-C221A124178C"), CoClass(typeof(JWEClass))]
	public interface JWE : IJWE
	{
	}

	[ComImport, Guid("E7A174CC-5F51-4354-8C25-C4F91F226A15"), CoClass(typeof(JWSClass))]
	public interface JWS : IJWS
	{
	}

	[ComImport, Guid("09BE5DD3-7C74-4AF5-A95D-E80771FABC3A"), CoClass(typeof(JWTClass))]
	public interface JWT : IJWT
	{
	}

	[ComImport, Guid("19A9FE60-A758-490B-B143-0801DE74521D"), CoClass(typeof(MimeClass))]
	public interface Mime : IMime
	{
	}

	[ComImport, Guid("E03491E0-D393-425B-A86E-5106B360CCA2"), CoClass(typeof(SignedDataClass))]
	public interface SignedData : ISignedData
	{
	}

	[ComImport, Guid("B468BCB9-7D2A-4F6C-A33C-33CDE6810206"), CoClass(typeof(StoreClass))]
	public interface Store : IStore
	{
	}

	[ComImport, Guid("2F693048-E8B1-4BB9-B256-38EE5D0951EC"), CoClass(typeof(TimeStampClass))]
	public interface TimeStamp : ITimeStamp
	{
	}

	[ComImport, Guid("F0759F46-051E-4BA9-B978-283057D14C76"), CoClass(typeof(UtilitiesClass))]
	public interface Utilities : IUtilities
	{
	}

	// Returned by Device and Certificate; no creatable class stands behind it.
	[ComImport, Guid("FD51AB84-C9AD-4297-B6A0-9F0706E0AEBF")]
	public interface keypair : IKeyPair
	{
	}
}
