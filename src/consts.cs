using System;
using System.Runtime.InteropServices;                       // added for hardware interface stuff

namespace PoE_GUI
{
    #region Constants

    /* CENTRALIZED CONSTANTS -- Beware editing these lists (order matters!) */

    /// <summary>
    /// Centralized command constant list, which is passed through to firmware.  This list MUST be kept in sync with autogen.pl and AP9000 firmware.
    /// All things being equal, the AP9000 firmware is used here (less modification)
    /// </summary>
    public enum BCM_CMDS
    {
        /// <summary>
        /// Several groups reuse the same numbers (0, 1, 2, 4, 16), so a value cannot be mapped back
        /// to one name. ToString returns just one of the duplicates.
        /// </summary>
        BCM_PORT_DISABLE = 0,
        BCM_PORT_ENABLE,                                        // 1
        BCM_PORT_FORCEPOWER,                                    // 2

        BCM_OPERATION_FILE = 1,                                 // unused by AP9000
        BCM_OPERATION_CHIP,                                     // unused by AP9000
        BCM_MAX_PORTS = 16,                                     // unused by AP9000
        BCM_PORTS_PER_CHIP = 4,                                 // unused by AP9000
        BCM_MAX_CHIPS = 4,                                      // unused by AP9000

        /// <summary>
        /// Unset members count up from the one before, so ALLOW_POWERUP is 1 and MAP_ENABLE is 2.
        /// </summary>
        CMD_PORT_PSE_ENABLE = 0,
        CMD_PORT_ALLOW_POWERUP,
        CMD_PORT_MAP_ENABLE,

        CMD_PORT_RESET = 3,
        CMD_DEVICE_RESET,
        CMD_PORT_ERROR_COUNT_RESET,

        CMD_PORT_GLOBAL_ILIM = 7,                               // different in FW
        CMD_PORT_POWER_SWITCH = 8,                              // different in FW
        CMD_SYSTEM_RESET = 9,                                   // different in FW

        /// <summary>
        /// Counted from 16, PM_MODE is 23, POWER_SOURCE 24 and MAPPING 29. Adding a member in this
        /// run shifts every value after it.
        /// </summary>
        CMD_PORT_CONFIG_DETECTION = 16,
        CMD_PORT_CONFIG_CLASSIFICATION,
        CMD_PORT_CONFIG_AUTOMODE,
        CMD_PORT_CONFIG_DISCONNECT_TYPE,
        CMD_PORT_CONFIG_INTERRUPT_MASK,
        CMD_PORT_CONFIG_VIOLATION_TYPE,
        CMD_PORT_CONFIG_POWER_THRESHOLD,
        CMD_PORT_CONFIG_PM_MODE,
        CMD_PORT_CONFIG_POWER_SOURCE,
        CMD_PORT_CONFIG_PAIR_CONTROL,
        CMD_PORT_CONFIG_PRIORITY,
        CMD_PORT_CONFIG_TEMP_THRESHOLD,
        CMD_PORT_CONFIG_POWERUP_MODE,

        CMD_PORT_CONFIG_MAPPING,                                // different in FW

        /// <summary>
        /// Counted from 32, TOTAL_POWER is 35 and SYSTEM_PWR_MGMT_CONFIG_GET is 39.
        /// </summary>
        CMD_SYSTEM_STATUS = 32,
        CMD_PORT_STATUS,
        CMD_PORT_STATISTICS,

        CMD_TOTAL_POWER,                                        // different in FW

        CMD_PORT_INTERRUPT_STATUS,
        CMD_PORT_CONFIG_GET,

        CMD_PORT_EXT_CONFIG_GET,
        CMD_SYSTEM_PWR_MGMT_CONFIG_GET,

        CMD_PORT_MEASUREMENTS = 48
    };

    /// <summary>
    /// All communication port IDs
    /// </summary>
    public enum BCM_PORT
    {
        UART_COMM =  1,
        I2C_COMM =   2
    };

    /// <summary>
    /// The link opened by CPoeCommunicationInit: COMM_USB is the serial port, COMM_I2C the network
    /// link to the board (with the USB-I2C adapter beside it).
    /// </summary>
    public enum COMM_TYPE
    {
        COMM_USB,
        COMM_I2C
    };

    /// <summary>
    /// The transport that packets are sent and read on; UART is 0 so that it agrees with the
    /// default comm_type, COMM_USB.
    /// </summary>
    public enum PROTOCOL_TYPE
    {
        UART,
        I2C
    };

    /// <summary>
    /// How the controller is reached, from byte 3 of the keep-alive reply: 0 is USB (serial).
    /// </summary>
    public enum STM
    {
        USB,
        IP
    };

    /// <summary>
    /// Command byte of the keep-alive packet; it stands apart from every BCM_CMDS value.
    /// </summary>
    public enum PoeMsgType
    {
        PoE_MSG_TYPE_APP = 0x60
    };

    /// <summary>
    /// Reply command bytes. Both differ from 0 (an all-zero reply after a failed network receive),
    /// 0x8F and 0xAF, so each reply kind is told apart in ProcessResponse.
    /// </summary>
    public enum cpoe_genapi
    {
        BOOT_ACK = 0xA0,
        BAD_CMD = 0x9F
    };

    /// <summary>
    /// Results of the interface routines.
    /// </summary>
    public enum I2C_COMM_ERROR
    {
        I2C_COMM_SUCCESS = 1,
        I2C_COMM_IO_ERROR,
        I2C_COMM_BADCHECKSUM,
        I2C_COMM_CHECKSUMERROR,
        I2C_COMM_WRITEFAIL,
        I2C_COMM_READFAIL,
        I2C_COMM_INCOMPLETEPACKET,
        I2C_COMM_NORESPONSE
    };

    /// <summary>
    /// Passed by ref to DAPI_ReadI2c and DAPI_WriteI2c. Data must hold 255 bytes before the call,
    /// because a fixed-length ByValArray cannot be marshalled from a shorter array.
    /// </summary>
    public struct I2C_TRANS
    {
        [MarshalAs(UnmanagedType.U1)] public byte byTransType;
        [MarshalAs(UnmanagedType.U1)] public byte bySlvDevAddr;
        [MarshalAs(UnmanagedType.U2)] public UInt16 wMemoryAddr;
        [MarshalAs(UnmanagedType.U2)] public UInt16 wCount;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 255)]
        public byte[] Data;
    }
    #endregion

    #region file consts
    /// <summary>
    /// File processing codes
    /// </summary>
    public enum fileConsts
    {
        /// <summary>
        /// FILEOK is 0, so a default-initialised value reads as success.
        /// </summary>
        FILEOK,
        BADADDRESS,
        SHORTLINE,
        CHECKSUM,
        FILEERROR
    }
    #endregion
}
//of namespace
