// Stand-in for the USB-I2C adapter vendor's HID library (namespace DevasysHid). No registry serves
// it and the program calls none of its members: Intf.cs only names the namespace in a using.
namespace DevasysHid
{
}
