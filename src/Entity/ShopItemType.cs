/*
 * Serializable shop item kinds, implicitly numbered 0 to 6 in declaration order.
 */
namespace RW.Data.Entity
{
    using System;

    [Serializable]
    public enum ShopItemType
    {
        Robot, 
        Gold, 
        Silver, 
        Slot, 
        Other,
        Points,
        RobotRent
    }
}
