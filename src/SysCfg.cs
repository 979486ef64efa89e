/*
 * Reads the PoE controller's system status, power-management settings and total power through a
 * BRCM_IO command channel into public fields and a tSysCfg record, and writes part of that record
 * back to the device. processSysReq has to run before SendSysConfig for the values sent to come
 * from the device rather than from the constructor's zeroed defaults. Each method reuses one
 * 12-byte buffer and reads the reply from it after every successful request. A failed step returns
 * false at once, so earlier fields stay updated and later ones keep their old values.
 */
using System;
using System.Windows.Forms;

using System.Runtime.InteropServices;                   // added for hardware interface

namespace PoE_GUI
{
    public class SysCfg
    {
        #region Variable declarations

        /// <summary>
        /// Set once by the constructor; every request in this class goes through it.
        /// </summary>
        private BRCM_IO brcmio;                         // I/O port interface class

        /// <summary>
        /// Filled by processSysReq and read by SendSysConfig; it is a struct, so a copy taken out
        /// of this field is separate and changes must be written back here.
        /// </summary>
        public tSysCfg sysConfig;            // system configuration

        public ComboBox pmCombo;

        public byte PSEallowPowerUp;
        public byte PSEportReset;
        /// <summary>
        /// Set from the total-power reply; PowerAvailable and PowerAllocated keep the reply's
        /// high-byte-first order, while PowerDeliver is passed through ConvertPowerFormat.
        /// </summary>
        public uint PowerAvailable, PowerAllocated, PowerDeliver;
        public byte PbStatus;
        public uint ActivePowerSource;
        public uint ActiveGuardBand;
        public uint GlobalConfigEnable;

        public int PowerSupply0, PowerSupply1, PowerSupply2, PowerSupply3, PowerSupply4, PowerSupply5, PowerSupply6, PowerSupply7;
        public int GuardBand0, GuardBand1, GuardBand2, GuardBand3, GuardBand4, GuardBand5, GuardBand6, GuardBand7;

        public byte[] Cbuf = new byte[15];

        /// <summary>
        /// These four come from the system-status reply and keep their previous values if that
        /// request fails.
        /// </summary>
        public int chipMode;
        public int chipId;
        public int sw_ver;
        public int buildid;

        #endregion

        #region System CFG stuff

        /// <summary>
        /// Each array is allocated at the length its ByValArray SizeConst declares (16, 8, 8, 5),
        /// because marshaling the struct with an array of another length fails; every field except
        /// MagicNumber starts at zero.
        /// </summary>
        public SysCfg(BRCM_IO io)
        {
            brcmio = io;
            sysConfig = new tSysCfg()
            {
                MagicNumber = 105,
                versionStr = new byte[16],
                CfgDirty = 0x0,
                numDevices = 0x0,
                LogicalPortMapEnable = 0x0,
                GlobalPortEnableFlag = 0x0,
                PMmode = 0x0,
                PowerSource = new ushort[8],
                GuardBand = new ushort[8],
                TempThreshold = 0x0,
                PortEventMask = 0x0,
                RpdEventEnable = 0x0,
                RpdPriorityLevel = 0x0,
                Ilim = 0x0,
                Reserved = new byte[5]
            };
        }

        /// <summary>
        /// Queries the device in a fixed order: system status, four power-management reads, then
        /// total power. Returns true only if all six succeed; a status failure returns false
        /// silently, while the later failures show a message box first.
        /// </summary>
        public bool processSysReq()
        {
            byte[] command = new byte[12];

            if (brcmio.CPoeCommandSendRecieve(
                (byte)BCM_CMDS.CMD_SYSTEM_STATUS, 0, 0, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, command))
            {
                chipMode = command[2];
                // Integer division of the reported port count by four: 16 ports gives 4 devices,
                // and 6 gives 1.
                sysConfig.numDevices = Convert.ToByte(command[3] / 4);                                // convert # of ports to # of devices
                sysConfig.LogicalPortMapEnable = command[4];
                // Big-endian across bytes 5 and 6: 0x12, 0x34 gives 0x1234.
                chipId = (command[5] << 8) + command[6];
                sw_ver = command[7];
                buildid = command[10];
            }
            else
            {
                return false;
            }

            // Cleared first so that PMmode is 0 if the first read fails; each successful read
            // below overwrites it, so the reply for indexes 6 and 7 decides the final mode.
            sysConfig.PMmode = 0;
            // The second argument steps through 0, 2, 4, 6, matching the pair of array indexes
            // each reply fills from byte pairs 3-4, 5-6, 7-8 and 9-10.
            if (brcmio.CPoeCommandSendRecieve(
                 (byte)BCM_CMDS.CMD_SYSTEM_PWR_MGMT_CONFIG_GET, 0, 0, 1, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, command))
            {
                sysConfig.PMmode = command[2];
                // The bytes are joined high-first and then swapped, so reply bytes 0x01, 0x2C are
                // stored as 0x2C01.
                sysConfig.PowerSource[0] = ConvertPowerFormat((ushort)((command[3] << 8) + command[4]));
                sysConfig.GuardBand[0] = ConvertPowerFormat((ushort)((command[5] << 8) + command[6]));
                sysConfig.PowerSource[1] = ConvertPowerFormat((ushort)((command[7] << 8) + command[8]));
                sysConfig.GuardBand[1] = ConvertPowerFormat((ushort)((command[9] << 8) + command[10]));
            }
            else
            {
                MessageBox.Show("Error collecting power configuration (1)", "Error");
                return false;
            }

            if (brcmio.CPoeCommandSendRecieve(
                (byte)BCM_CMDS.CMD_SYSTEM_PWR_MGMT_CONFIG_GET, 2, 0, 1, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, command))
            {
                sysConfig.PMmode = command[2];
                sysConfig.PowerSource[2] = ConvertPowerFormat((ushort)((command[3] << 8) + command[4]));
                sysConfig.GuardBand[2] = ConvertPowerFormat((ushort)((command[5] << 8) + command[6]));
                sysConfig.PowerSource[3] = ConvertPowerFormat((ushort)((command[7] << 8) + command[8]));
                sysConfig.GuardBand[3] = ConvertPowerFormat((ushort)((command[9] << 8) + command[10]));
            }
            else
            {
                MessageBox.Show("Error collecting power configuration (2)", "Error");
                return false;
            }

            if (brcmio.CPoeCommandSendRecieve(
                (byte)BCM_CMDS.CMD_SYSTEM_PWR_MGMT_CONFIG_GET, 4, 0, 1, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, command))
            {
                sysConfig.PMmode = command[2];
                sysConfig.PowerSource[4] = ConvertPowerFormat((ushort)((command[3] << 8) + command[4]));
                sysConfig.GuardBand[4] = ConvertPowerFormat((ushort)((command[5] << 8) + command[6]));
                sysConfig.PowerSource[5] = ConvertPowerFormat((ushort)((command[7] << 8) + command[8]));
                sysConfig.GuardBand[5] = ConvertPowerFormat((ushort)((command[9] << 8) + command[10]));
            }
            else
            {
                MessageBox.Show("Error collecting power configuration (3)", "Error");
                return false;
            }

            if (brcmio.CPoeCommandSendRecieve(
                (byte)BCM_CMDS.CMD_SYSTEM_PWR_MGMT_CONFIG_GET, 6, 0, 1, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, command))
            {
                sysConfig.PMmode = command[2];
                sysConfig.PowerSource[6] = ConvertPowerFormat((ushort)((command[3] << 8) + command[4]));
                sysConfig.GuardBand[6] = ConvertPowerFormat((ushort)((command[5] << 8) + command[6]));
                sysConfig.PowerSource[7] = ConvertPowerFormat((ushort)((command[7] << 8) + command[8]));
                sysConfig.GuardBand[7] = ConvertPowerFormat((ushort)((command[9] << 8) + command[10]));
            }
            else
            {
                MessageBox.Show("Error collecting power configuration (4)", "Error");
                return false;
            }

            if (brcmio.CPoeCommandSendRecieve(
                (byte)BCM_CMDS.CMD_TOTAL_POWER, 0, 0, 1, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, command))
            {
                // Byte 7 of this reply becomes the Ilim value that SendSysConfig later writes
                // back.
                sysConfig.Ilim = command[7];
                PowerAvailable = (uint)((command[4] << 8) + command[5]);

                PowerAllocated = (uint)((command[2] << 8) + command[3]);

                PowerDeliver = ConvertPowerFormat((ushort)((command[8] << 8) + command[9]));
                PbStatus = command[6];
            }
            else
            {
                MessageBox.Show("Error collecting total power configuration", "Error");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Swaps the two bytes of a 16-bit value, so 0x1234 becomes 0x3412; applying it twice gives
        /// back the original.
        /// </summary>
        public ushort ConvertPowerFormat(ushort PowerSource)
        {
            PowerSource = (ushort)((((PowerSource & 0x00FF) << 8) & 0xFF00) | (((PowerSource & 0xFF00) >> 8) & 0x00FF));
            return PowerSource;
        }

        /// <summary>
        /// Sends the power source and guard band for index 7 only, then PM mode, global current
        /// limit and logical port map enable, and stops at the first failed command. Only a
        /// power-source failure shows a message, and a later failure returns false after the
        /// earlier commands have already been sent.
        /// </summary>
        public bool SendSysConfig()
        {
            byte[] command = new byte[12];

            int j = 7;
            // Each 16-bit value goes out high byte first, then low byte, exactly as it is stored
            // in sysConfig.
            if (!brcmio.CPoeCommandSendRecieve(
                    (byte)BCM_CMDS.CMD_PORT_CONFIG_POWER_SOURCE,
                         0,
                         Convert.ToByte(j),
                         (byte)((sysConfig.PowerSource[j] >> 8) & 0xFF),
                         Convert.ToByte(sysConfig.PowerSource[j] & 0xFF),
                         (byte)((sysConfig.GuardBand[j] >> 8) & 0xFF),
                         (byte)(sysConfig.GuardBand[j] & 0xFF), 0xFF, 0xFF, 0xFF, 0xFF, command)
            )
            {
                MessageBox.Show("Error configuring power source (" + j + ")", "Error");
                return false;
            }
            else
            {
                // Sent only when the power-source command succeeds, because it sits in the else
                // branch.
                if (!brcmio.CPoeCommandSendRecieve(
                        (byte)BCM_CMDS.CMD_PORT_CONFIG_PM_MODE,
                             0,
                             sysConfig.PMmode,
                             0x01,
                             0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, command)
                )
                {
                    return false;
                }
            }

            if (!brcmio.CPoeCommandSendRecieve(
                    (byte)BCM_CMDS.CMD_PORT_GLOBAL_ILIM,
                            0x0,
                            sysConfig.Ilim,
                            0x01,
                            0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, command)
            )
            {
                return false;
            }

            if (!brcmio.CPoeCommandSendRecieve(
                    (byte)BCM_CMDS.CMD_PORT_MAP_ENABLE,
                         0x0,
                         sysConfig.LogicalPortMapEnable,
                         0x01,
                         0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, command)
            )
            {
                return false;
            }

            return true;
        }
        #endregion
    }
}
