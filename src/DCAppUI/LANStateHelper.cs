/*
 * Reports whether a wired connection is up by matching two WMI queries. Names of NDIS instances
 * whose physical medium type is anything other than 9 are collected, along with the descriptions
 * of connected physical network adapters. The method returns true if any adapter description
 * contains any of those instance names.
 */
using System;
using System.Management;
using System.Collections;
namespace DCAppUI
{
    /// <summary>
    /// 类说明:有线网络状态确定
    /// </summary>
    public class LANStateHelper
    {
        public bool IsLanActive()
        {
            ArrayList arrLanName = new ArrayList();
            try
            {
                using (ManagementObjectSearcher mosPhysical = new ManagementObjectSearcher("root\\WMI", "SELECT * FROM MSNdis_PhysicalMediumType"))
                using (ManagementObjectCollection mocPhysical = mosPhysical.Get())
                foreach (ManagementObject mo in mocPhysical)
                {

                    // Only instances whose medium type differs from 9 are kept as candidate names.
                    int type = int.Parse(mo["NdisPhysicalMediumType"].ToString());
                    if (type != 9)
                    {
                        arrLanName.Add(mo["InstanceName"]);
                    }

                }
            }
            catch (ManagementException e)
            {
                // A failed query shows a message and leaves this list as collected so far; if it
                // stays empty, the method returns false.
                System.Windows.Forms.MessageBox.Show("An error occurred while querying for WMI data: " + e.Message);
            }


            ArrayList arrSystemName = new ArrayList();
            try
            {
                // The connected status value comes from MediaConnectState cast to int, not from a
                // literal.
                using (ManagementObjectSearcher mosNetworkAdapter = new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM Win32_NetworkAdapter WHERE NetConnectionStatus = " + (int)MediaConnectState.Connected))
                using (ManagementObjectCollection mocNetworkAdapter = mosNetworkAdapter.Get())
                foreach (ManagementObject mo in mocNetworkAdapter)
                {

                    string strPhysicalAdapter = mo["PhysicalAdapter"].ToString();
                    // The WMI Boolean property converts to the text "True", so only physical
                    // adapters are kept.
                    if (strPhysicalAdapter == "True")
                    {
                        arrSystemName.Add(mo["Description"]);
                    }

                }
            }
            catch (ManagementException e)
            {
                System.Windows.Forms.MessageBox.Show("An error occurred while querying for WMI data: " + e.Message);
            }



            foreach (string strName in arrSystemName)
            {
                foreach (string strLanName in arrLanName)
                {
                    // A substring test rather than equality, so a description such as "X Adapter
                    // #2" matches the instance name "X Adapter".
                    if (strName.Contains(strLanName))
                    {
                        return true;
                    }
                }

            }
            return false;
        }

    }


}
