namespace RW.Data.Entity
{
    using System;

    /// <summary>
    /// Перечисление WeaponPartType
    /// </summary>
    [Serializable]
    public enum WeaponPartType : int
    {
        /// <summary>
        /// Значения - точность
        /// </summary>
        Accuracy = 1,

        /// <summary>
        /// Значения - магазин
        /// </summary>
        Ammo = 2,

        /// <summary>
        /// Значения - урон
        /// </summary>
        Damage = 3,

        /// <summary>
        /// Значения - задержка
        /// </summary>
        Delay = 4,

        /// <summary>
        /// Значения - радиус поражения
        /// </summary>
        Radius = 5,

        /// <summary>
        /// Значения  -дистанция выстрела
        /// </summary>
        Range = 6,

        /// <summary>
        /// Значения - скорость выпуска пуль
        /// </summary>
        Rate = 7,

        /// <summary>
        /// Значения - перезарядка
        /// </summary>
        Reload = 8,

        /// <summary>
        /// Значения - скорость выстрела
        /// </summary>
        Speed
    }
}
