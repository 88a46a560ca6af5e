/*
 * Finds a local IPv4 address on an active Ethernet interface that shares its first three dotted
 * parts with a client address. FindLocalEthernetAddress walks every interface's unicast addresses
 * and uses IsSameSubnet as a plain text comparison.
 */
using System;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;

public sealed class NetworkAddressHelper
{
    /// <summary>
    /// Get IPV4 address for ethernet networkinterface
    /// </summary>
    /// <param name="ipClient"></param>
    /// <returns></returns>
    public static string FindLocalEthernetAddress(IPAddress ipClient)
    {
        // Stays empty when no Ethernet interface that is up has an IPv4 address.
        string IP = string.Empty;
        NetworkInterface[] NetworkInterfaceS = NetworkInterface.GetAllNetworkInterfaces();
        foreach (NetworkInterface network in NetworkInterfaceS)
        {
            if (network.NetworkInterfaceType == NetworkInterfaceType.Ethernet
                && network.OperationalStatus == OperationalStatus.Up)
            {
                IPInterfaceProperties ip = network.GetIPProperties();
                UnicastIPAddressInformationCollection unicastIPAddressCollection = ip.UnicastAddresses;
                foreach (UnicastIPAddressInformation unicast in unicastIPAddressCollection)
                {
                    if (unicast.Address.AddressFamily == AddressFamily.InterNetwork)
                    {
                        // This is overwritten for each IPv4 candidate, so when none matches the
                        // client, the last one seen is returned instead of empty.
                        IP = unicast.Address.ToString();
                        if (IsSameSubnet(IP, ipClient.ToString()))
                        {
                            return IP;
                        }
                    }
                }
            }
        }
        return IP;
    }

    public static bool IsSameSubnet(string ExpectAddr, string ReceiveIP)
    {
        bool ret = true;

        string[] arrAddr = ExpectAddr.Split('.');
        string[] arrIP = ReceiveIP.Split('.');

        for (int i = 0; i < 3; i++)
        {
            if (arrAddr[i] != arrIP[i])
            {
                ret = false;
                break;
            }
        }
        return ret;
    }
}
