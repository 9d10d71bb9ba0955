/*
 * Reads identification data from a hard disk through raw Win32 calls and turns it into a
 * HardDiskInfo. GetHddInfo picks a path by OS platform. Both paths open a device handle, query the
 * driver with one DeviceIoControl call, check its capability bits, and then send a 512-byte
 * identify request for the chosen drive. The returned identify block goes to GetHardDiskInfo,
 * which byte-swaps its text fields with ChangeByteOrder and scales the capacity. Each failure
 * after the handle opens closes it before throwing.
 */
namespace NorvoBex {
  using System;
  using System.Data;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  using System.Text;
  using System.Web;
  using System.Web.Services;
using Microsoft.Win32.SafeHandles;

public class AtapiDevice {
	[DllImport("Kernel32.dll", EntryPoint="CloseHandle", SetLastError=true)]
	static extern int CloseHandle(
		IntPtr hObject);

	[DllImport("Kernel32.dll", EntryPoint="CreateFile", SetLastError=true)]
	static extern IntPtr CreateFile(
		string lpFileName,
		uint dwDesiredAccess,
		uint dwShareMode,
		IntPtr lpSecurityAttributes,
		uint dwCreationDisposition,
		uint dwFlagsAndAttributes,
		IntPtr hTemplateFile);

	/// <summary>
	/// Two entry-point aliases of DeviceIoControl let each call marshal its own struct by ref. The
	/// query passes no input, while the identify request passes a command in and gets an identify
	/// buffer out.
	/// </summary>
	[DllImport("Kernel32.dll", EntryPoint="DeviceIoControl")]
	static extern int DeviceIoControlDriveInfo(
		IntPtr hDevice, 
		uint dwIoControlCode, 
		IntPtr lpInBuffer, 
		uint nInBufferSize, 
		ref DriveInfoBuffer lpOutBuffer, 
		uint nOutBufferSize, 
		ref uint lpBytesReturned, 
		[Out] IntPtr lpOverlapped);

	[DllImport("Kernel32.dll", EntryPoint="DeviceIoControl")]
	static extern int DeviceIoControlIdentify(
		IntPtr hDevice, 
		uint dwIoControlCode, 
		ref AtaPassThroughCommand lpInBuffer, 
		uint nInBufferSize, 
		ref IdentifyOutputBuffer lpOutBuffer, 
		uint nOutBufferSize, 
		ref uint lpBytesReturned, 
		[Out] IntPtr lpOverlapped);
	
	
	[MethodImpl(MethodImplOptions.NoInlining)]
	public static HardDiskInfo GetHddInfo(byte driveIndex) {
	  // Only the Win32Windows and Win32NT platforms are handled; every other platform value ends
	  // in NotSupportedException.
	  switch (Environment.OSVersion.Platform)
	  {
	    case PlatformID.Win32Windows:
	    
          return GetHddInfo9x(driveIndex);

	    case PlatformID.Win32NT:
      
          return GetHddInfoNT(driveIndex);

            case PlatformID.Win32S:

                throw new NotSupportedException(StringTable.StringTable.AxCC7KspBA(391464));

            case PlatformID.WinCE:

                throw new NotSupportedException(StringTable.StringTable.AxCC7KspBA(391516));

      default:

                throw new NotSupportedException(StringTable.StringTable.AxCC7KspBA(391566));
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	static HardDiskInfo GetHddInfo9x(byte driveIndex)
	{
	  var versionParams = new DriveInfoBuffer();
	  var inParams = new AtaPassThroughCommand();
	  var outParams = new IdentifyOutputBuffer();

	  uint bytesReturned = 0;

      // Opens a fixed device path that does not depend on driveIndex; the index is only given
      // later, inside the command.
      var handle = CreateFile(StringTable.StringTable.AxCC7KspBA(391604), 0, 0, IntPtr.Zero, 1, 0, IntPtr.Zero);
      // Both zero and -1 count as an invalid handle, so nothing needs closing on this throw.
      if (handle == IntPtr.Zero || handle == new IntPtr(-1))
      {
          throw new Exception(StringTable.StringTable.AxCC7KspBA(391632));
      }
      if (0 == DeviceIoControlDriveInfo(handle, 475264, IntPtr.Zero, 0, ref versionParams, (uint)Marshal.SizeOf(versionParams), ref bytesReturned, IntPtr.Zero))
      {
        CloseHandle(handle);
        throw new Exception(StringTable.StringTable.AxCC7KspBA(391686));
      }

      // Bit 0 of the returned capability value must be set, otherwise the driver is rejected.
      if (0 == (versionParams.bUfNc4qH7y & 1))
      {
          CloseHandle(handle);
          throw new Exception(StringTable.StringTable.AxCC7KspBA(391766));
      }

      // Odd indexes get 176 and even ones get 160; for example, index 3 gives 176 and index 2
      // gives 160.
      if ((driveIndex & 1) != 0)
      {
        inParams.foNNCUixAn.xQUNlMGYyh = 176;
      }
      else
      {
        inParams.foNNCUixAn.xQUNlMGYyh = 160;
      }

      // Shifts 16 right by the index to test one bit per drive: index 0 tests 16, index 1 tests 8
      // and index 3 tests 2. A set bit rejects the drive.
      if ((((ulong)versionParams.bUfNc4qH7y) & ((ulong)16 >> driveIndex)) != 0)
      {
        CloseHandle(handle);
        throw new Exception(String.Format(StringTable.StringTable.AxCC7KspBA(391854), driveIndex + 1));
      }

      inParams.foNNCUixAn.qdYNPD6jFS = 236;

      inParams.gekNAy3EJq = driveIndex;
      inParams.foNNCUixAn.ye4Ngy0Ski = 1;
      inParams.foNNCUixAn.NZYNFBxqFY = 1;
      // The command asks for a 512-byte buffer, and the identify result lands in outParams.
      inParams.zusNRYmuOT = 512u;
      if (0 == DeviceIoControlIdentify(handle, 508040, ref inParams, (uint)Marshal.SizeOf(inParams), ref outParams, (uint)Marshal.SizeOf(outParams), ref bytesReturned, IntPtr.Zero))
      {
        CloseHandle(handle);
        throw new Exception(StringTable.StringTable.AxCC7KspBA(391954));
      }

      // The handle is closed before parsing, so GetHardDiskInfo works only on outParams.
      CloseHandle(handle);
      return GetHardDiskInfo(outParams.WY7N144vgo);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	static HardDiskInfo GetHddInfoNT(byte driveIndex)
	{
	  var versionParams = new DriveInfoBuffer();
	  var inParams = new AtaPassThroughCommand();
	  var outParams = new IdentifyOutputBuffer();

	  uint bytesReturned = 0;

      // Unlike the 9x path, the device path is formatted from driveIndex and opened for read and
      // write with share mode 3, so each drive gets its own handle.
      var handle = CreateFile(String.Format(StringTable.StringTable.AxCC7KspBA(392050), driveIndex), 0xC0000000, 3, IntPtr.Zero, 3, 0, IntPtr.Zero);
      if (handle == IntPtr.Zero || handle == new IntPtr(-1))
	  {
		  throw new Exception(StringTable.StringTable.AxCC7KspBA(392094));
	  }
	  if (0 == DeviceIoControlDriveInfo(handle, 475264, IntPtr.Zero, 0, ref versionParams, (uint)Marshal.SizeOf(versionParams), ref bytesReturned, IntPtr.Zero))
	  {
	    CloseHandle(handle);
		  throw new Exception(String.Format(StringTable.StringTable.AxCC7KspBA(392132), driveIndex + 1));
	  }

	  if (0 == (versionParams.bUfNc4qH7y & 1))
	  {
	    CloseHandle(handle);
	    throw new Exception(StringTable.StringTable.AxCC7KspBA(391766));
	  }


	  // Uses the same drive selection and bit test as GetHddInfo9x; keep the two paths in step
	  // when changing either.
	  if ((driveIndex & 1) != 0)
	  {
	    inParams.foNNCUixAn.xQUNlMGYyh = 176;
	  }
	  else
	  {
	    inParams.foNNCUixAn.xQUNlMGYyh = 160;
	  }

	  if ((((ulong)versionParams.bUfNc4qH7y) & ((ulong)16 >> driveIndex)) != 0)
	  {
	    CloseHandle(handle);
	    throw new Exception(String.Format(StringTable.StringTable.AxCC7KspBA(392186), driveIndex + 1));
	  }

	  inParams.foNNCUixAn.qdYNPD6jFS = 236;

	  inParams.gekNAy3EJq = driveIndex;
	  inParams.foNNCUixAn.ye4Ngy0Ski = 1;
	  inParams.foNNCUixAn.NZYNFBxqFY = 1;
	  inParams.zusNRYmuOT = 512u;
	  if (0 == DeviceIoControlIdentify(handle, 508040, ref inParams, (uint)Marshal.SizeOf(inParams), ref outParams, (uint)Marshal.SizeOf(outParams), ref bytesReturned, IntPtr.Zero))
	  {
          CloseHandle(handle);
          throw new Exception(StringTable.StringTable.AxCC7KspBA(391954));
	  }

      CloseHandle(handle);
      return GetHardDiskInfo(outParams.WY7N144vgo);
	}
	
	[MethodImpl(MethodImplOptions.NoInlining)]
	static HardDiskInfo GetHardDiskInfo(IdentifyDeviceData identifyData)
	{
		HardDiskInfo hddInfo = new HardDiskInfo();

		// Swapping runs in place on the arrays inside identifyData. The struct is a copy, but its
		// arrays are shared with the caller's buffer, so the text is swapped there too.
		ChangeByteOrder(identifyData.uyDNuxK0EQ);
		hddInfo.ModuleNumber = Encoding.ASCII.GetString(identifyData.uyDNuxK0EQ).Trim();

		ChangeByteOrder(identifyData.fqGNq1b8s1);
		hddInfo.Firmware = Encoding.ASCII.GetString(identifyData.fqGNq1b8s1).Trim();

		ChangeByteOrder(identifyData.BYYNwrbb3V);
		hddInfo.SerialNumber = Encoding.ASCII.GetString(identifyData.BYYNwrbb3V).Trim();

		// Uses integer division twice, so any remainder is dropped; for example, 2,097,152 gives
		// 1,048,576 and then 1024.
		hddInfo.Capacity = (identifyData.dMBNysFodd / 2) / 1024;
		return hddInfo;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	static void ChangeByteOrder(byte[] buffer)
	{
		byte temp;
		// Swaps each byte pair, so bytes 'B','A' become 'A','B'. The loop expects an even length;
		// with an odd one, buffer[i + 1] would go past the end on the last pair.
		for (int i = 0; i < buffer.Length; i += 2)
		{
			temp = buffer[i];
			buffer[i] = buffer[i + 1];
			buffer[i + 1] = temp;
		}
	}
}
}
