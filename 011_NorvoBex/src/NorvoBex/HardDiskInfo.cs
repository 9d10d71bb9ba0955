/*
 * Holds one hard disk's identifying fields as a serializable value type whose public fields are
 * set directly.
 */
using System;
#region using directives

using System;
using System.Management;
using System.Web;
using System.Security.Cryptography;

#endregion
namespace NorvoBex
{
    [Serializable()]
    public struct HardDiskInfo
    {
        public string ModuleNumber;
        public string Firmware;
        public string SerialNumber;
        public uint Capacity;
    }


}
