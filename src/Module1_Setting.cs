/*
 * Holds the receive band limits in MHz that RX frequency entries are clamped to.
 */
namespace Analog1
{
    static class Module1_Setting
    {
        //频段 MHz
        public static double RXFQMin = 400;
        public static double RXFQMax = 470;
    }
}
