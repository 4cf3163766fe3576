/*
 * Pairs an array of sensor trigger blocks with a byte count, which starts at the array's length.
 */
namespace CloudHomeServer
{
    public struct struct_SensorData
    {
        public byte totalBlocks;
        public struct_SensorTrigger[] block;

        public struct_SensorData(byte size)
        {
            totalBlocks = size;
            block = new struct_SensorTrigger[size];
        }

        public void Clear()
        {
            // Only the count resets; the array keeps its length and its entries.
            totalBlocks = 0;
        }



    }
}
