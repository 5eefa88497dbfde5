/*
 * Holds a device-lock string and an optional operator with a user name and password, and gives
 * both classes value-style Clone and Equals methods. DeviceLoginSetting owns its OperatorInfo: its
 * Clone and Equals hand off to OperatorInfo's own methods, so copying or comparing the outer
 * object also covers the operator.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DeviceLoginSettingNS
{
    /// <summary>
    /// How the library logs in to the device before a job: whether the panel is locked and
    /// which operator logs in.
    /// </summary>
    public class DeviceLoginSetting
    {
        private String m_DeviceLock;
        private OperatorInfo m_OperatorInfo;

        public DeviceLoginSetting()
        {
            // OperatorInfo starts null, which means no operator is set, and both Clone and Equals
            // handle that case.
            this.m_OperatorInfo = null;
        }

        public DeviceLoginSetting Clone()
        {
            DeviceLoginSetting res = new DeviceLoginSetting();
            // DeviceLock is a string, so assigning it shares a value that cannot change; the
            // operator is the only part that needs a new object.
            res.DeviceLock = this.m_DeviceLock;
            if (null != this.m_OperatorInfo)
            {
                res.OperatorInfo = this.m_OperatorInfo.Clone();
            }
            return res;
        }

        public bool Equals(DeviceLoginSetting obj)
        {
            if (null == obj)
            {
                return false;
            }
            if (!String.Equals(obj.DeviceLock, this.m_DeviceLock))
            {
                return false;
            }
            // If either operator is null, reference equality decides the result: two settings with
            // equal DeviceLock and no operator on either side are equal, while an operator on only
            // one side makes them unequal.
            if (this.m_OperatorInfo == null || obj.OperatorInfo == null)
            {
                return this.m_OperatorInfo == obj.OperatorInfo;
            }
            // When both operators are set, the result comes from OperatorInfo.Equals, which
            // compares the user name and password as text.
            return obj.OperatorInfo.Equals(this.m_OperatorInfo);
        }

        public String DeviceLock
        {
            get { return this.m_DeviceLock; }
            set { this.m_DeviceLock = value; }
        }

        public OperatorInfo OperatorInfo
        {
            get { return this.m_OperatorInfo; }
            set { this.m_OperatorInfo = value; }
        }
    }

    /// <summary>
    /// The operator that logs in to the device.
    /// </summary>
    public class OperatorInfo
    {
        private String m_UserName;
        private String m_UserPassword;

        public OperatorInfo()
        {
        }

        public OperatorInfo Clone()
        {
            // Clone copies both strings into a new object, and because strings cannot be changed
            // in place, the copy is fully independent of this instance.
            OperatorInfo res = new OperatorInfo();
            res.UserName = this.m_UserName;
            res.UserPassword = this.m_UserPassword;
            return res;
        }

        public bool Equals(OperatorInfo obj)
        {
            // String.Equals with two strings treats two nulls as equal and compares ordinally, so
            // a null password differs from an empty one and letter case matters.
            return null != obj
                && String.Equals(obj.UserName, this.m_UserName)
                && String.Equals(obj.UserPassword, this.m_UserPassword);
        }

        public String UserName
        {
            get { return this.m_UserName; }
            set { this.m_UserName = value; }
        }

        public String UserPassword
        {
            get { return this.m_UserPassword; }
            set { this.m_UserPassword = value; }
        }
    }
}
