/*
 * Declares P/Invoke entry points into usbi2cio.dll for a USB I2C/IO adapter: version and
 * device-count queries, opening an instance, configuring and writing IO ports, and I2C reads and
 * writes. The IntPtr returned by DAPI_OpenDeviceInstance is the handle that the other device calls
 * take, and DAPI_CloseDeviceInstance releases it.
 */
using System;
using System.Runtime.InteropServices;

namespace PoE_GUI
{
    public class usbi2cio
    {
        [DllImport("usbi2cio.dll")]
        public static extern UInt16 DAPI_GetDriverVersion();

        [DllImport("usbi2cio.dll")]
        public static extern Byte DAPI_GetDeviceCount(string lpsDevName);

        [DllImport("usbi2cio.dll", CharSet = CharSet.Auto)]
        public static extern short DAPI_GetDllVersion();

        // device instance and config/use
        [DllImport("usbi2cio.dll", CharSet = CharSet.Auto)]
        public static extern IntPtr DAPI_OpenDeviceInstance(string DevName, byte DevInstance);

        [DllImport("usbi2cio.dll", CharSet = CharSet.Auto)]
        public static extern bool DAPI_ConfigIoPorts(System.IntPtr Handle, uint IOPattern);

        [DllImport("usbi2cio.dll", CharSet = CharSet.Auto)]
        public static extern bool DAPI_WriteIoPorts(System.IntPtr Handle, uint IOData, uint IOMask);

        [DllImport("usbi2cio.dll", CharSet = CharSet.Auto)]
        public static extern bool DAPI_CloseDeviceInstance(System.IntPtr Handle);

        // I2C stuff
        [DllImport("usbi2cio.dll", CharSet = CharSet.Auto)]
        public static extern int DAPI_WriteI2c(System.IntPtr Handle, ref I2C_TRANS I2C_Trans);

        /// <summary>
        ///  Checks to see if a USBI2C board is already connected
        /// </summary>
        [DllImport("usbi2cio.dll")]
        public static extern bool DAPI_DetectDevice(System.IntPtr hDevInstance);

        /// <summary>
        /// I2C_TRANS is passed by reference so the native call can write its results, including the
        /// 255-byte Data buffer, back into the caller's struct.
        /// </summary>
        [DllImport("usbi2cio.dll", CharSet = CharSet.Auto)]
        public static extern int DAPI_ReadI2c(System.IntPtr hDevInstance, ref I2C_TRANS data);
    }
}
