using System;

namespace CloudHomeServer
{
    /// <summary>
    /// A value type: assigning or passing it copies every field, so changing a copy leaves the
    /// original trigger unchanged.
    /// </summary>
    public struct struct_SensorTrigger {
        public byte weekday;
        public byte hourfrom;
        public byte minutefrom;
        public byte hourto;
        public byte minuteto;
        /* sensor 1 to sensor 3 support up to 32 sensors as a group */
        public uint sensor1;
        public uint sensor2;
        public uint sensor3;
        /* delay second */
        public UInt16 delaysec;
        /* on = 0x11, off = 0x01, special = 0x10 for switch; set = 0xff for dimmer */
        public byte deviceType;
        public byte switchNo;
        public byte value;
        /* trigger me after the sensors state changed or continuously? 0 means one-off; 1 means who-so-ever the sensor status is right */
        public byte triggerMode; 
    };

   
}
