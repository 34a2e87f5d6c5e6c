/*
 * Outcome of a store payment: the amounts paid and the balances after it for silver, gold and
 * points, a real-money amount, the item paid for, and an error code.
 */
using System;
using RW.Data.Exceptions;

namespace RW.Data.Entity
{
    [Serializable]
    public class Receipt
    {
        public int PlayerId { get; set; }
        public int SilverPayed { get; set; }
        public int SilverBalance { get; set; }
        public int GoldPayed { get; set; }
        public int GoldBalance { get; set; }
        public int PointsPayed { get; set; }
        public int PointsBalance { get; set; }
        public float RealPayed { get; set; }
        public bool Success { get; set; }
        public ShopItemType PayedForItemType { get; set; }
        public int PayedForItemId { get; set; }

        public StoreExceptionCode ErrorCode { get;set;}

        /// <summary>
        /// A new receipt reads as failed with ErrorCode OK until Success is set.
        /// </summary>
        public Receipt()
        {
            ErrorCode = StoreExceptionCode.OK;
            Success = false;
        }
    }
}
