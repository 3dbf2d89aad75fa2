using System;

namespace Tool.Common
{
    class Wrc
    {
        /// <summary>
        /// Z and C are separate arrays with no enforced matching length.
        /// </summary>
        public DateTime[] Z { get; set; }
        public Gdna[] C { get; set; }
    }
}
