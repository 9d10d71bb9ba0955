namespace NorvoBex {
  using System;
  using System.Runtime.InteropServices;

// The SMART/IDE identify buffers that AtapiDevice passes to DeviceIoControl, laid out as the
// Windows DDK declares them (GETVERSIONINPARAMS, IDEREGS, SENDCMDINPARAMS, DRIVERSTATUS,
// SENDCMDOUTPARAMS, IDSECTOR). Only the field names that AtapiDevice uses are fixed by it.

[StructLayout(LayoutKind.Sequential, Pack = 1)]
internal struct DriveInfoBuffer {
	public byte bVersion;
	public byte bRevision;
	public byte bReserved;
	public byte bIDEDeviceMap;
	/// <summary>fCapabilities: bit 0 = identify supported, bits 4.. = ATAPI drives.</summary>
	public uint bUfNc4qH7y;
	[MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
	public uint[] dwReserved;
}

[StructLayout(LayoutKind.Sequential, Pack = 1)]
internal struct AtaRegisters {
	public byte bFeaturesReg;
	/// <summary>bSectorCountReg</summary>
	public byte ye4Ngy0Ski;
	/// <summary>bSectorNumberReg</summary>
	public byte NZYNFBxqFY;
	public byte bCylLowReg;
	public byte bCylHighReg;
	/// <summary>bDriveHeadReg</summary>
	public byte xQUNlMGYyh;
	/// <summary>bCommandReg</summary>
	public byte qdYNPD6jFS;
	public byte bReserved;
}

[StructLayout(LayoutKind.Sequential, Pack = 1)]
internal struct AtaPassThroughCommand {
	/// <summary>cBufferSize</summary>
	public uint zusNRYmuOT;
	/// <summary>irDriveRegs</summary>
	public AtaRegisters foNNCUixAn;
	/// <summary>bDriveNumber</summary>
	public byte gekNAy3EJq;
	[MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
	public byte[] bReserved;
	[MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
	public uint[] dwReserved;
	public byte bBuffer;
}

[StructLayout(LayoutKind.Sequential, Pack = 1)]
internal struct DriverStatus {
	public byte bDriverError;
	public byte bIDEStatus;
	[MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
	public byte[] bReserved;
	[MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
	public uint[] dwReserved;
}

[StructLayout(LayoutKind.Sequential, Pack = 1)]
internal struct IdentifyOutputBuffer {
	public uint cBufferSize;
	public DriverStatus DriverStatus;
	/// <summary>bBuffer: the 512-byte identify sector.</summary>
	public IdentifyDeviceData WY7N144vgo;
}

[StructLayout(LayoutKind.Sequential, Pack = 1, Size = 512)]
internal struct IdentifyDeviceData {
	public ushort wGenConfig;
	public ushort wNumCyls;
	public ushort wReserved;
	public ushort wNumHeads;
	public ushort wBytesPerTrack;
	public ushort wBytesPerSector;
	public ushort wSectorsPerTrack;
	[MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
	public ushort[] wVendorUnique;
	/// <summary>sSerialNumber</summary>
	[MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
	public byte[] BYYNwrbb3V;
	public ushort wBufferType;
	public ushort wBufferSize;
	public ushort wECCSize;
	/// <summary>sFirmwareRev</summary>
	[MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
	public byte[] fqGNq1b8s1;
	/// <summary>sModelNumber</summary>
	[MarshalAs(UnmanagedType.ByValArray, SizeConst = 40)]
	public byte[] uyDNuxK0EQ;
	public ushort wMoreVendorUnique;
	public ushort wDoubleWordIO;
	public ushort wCapabilities;
	public ushort wReserved1;
	public ushort wPIOTiming;
	public ushort wDMATiming;
	public ushort wBS;
	public ushort wNumCurrentCyls;
	public ushort wNumCurrentHeads;
	public ushort wNumCurrentSectorsPerTrack;
	public uint ulCurrentSectorCapacity;
	public ushort wMultSectorStuff;
	/// <summary>ulTotalAddressableSectors</summary>
	public uint dMBNysFodd;
	public ushort wSingleWordDMA;
	public ushort wMultiWordDMA;
	[MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
	public byte[] bReserved;
}
}
