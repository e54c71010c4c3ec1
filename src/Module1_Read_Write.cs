/*
 * Holds one shared static flag that is true while a frequency read runs.
 */
namespace Analog1
{
    static class Module1_Read_Write
    {
        //读频时为真
        public static bool ReadBeginL;
    }
}
