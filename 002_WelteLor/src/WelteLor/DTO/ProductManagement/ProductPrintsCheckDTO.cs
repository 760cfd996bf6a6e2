/*
 * Holds the per-item rows of a stock check printout. ProductPrintsCheckDTO adds a Details list of
 * Items to the members it inherits from ProductPrintsBaseDTO, and each Items entry carries a name,
 * a unit and two counts.
 */
using System.Collections.Generic;

namespace WelteLor.DTO.ProductManagement
{
    public class ProductPrintsCheckDTO : ProductPrintsBaseDTO
    {
        /// <summary>
        /// Starts null until a caller assigns a list.
        /// </summary>
        private IList<Items> _Details;
        public IList<Items> Details
        {
            get { return this._Details; }
            set { this._Details = value; }
        }

        public class Items
        {
            private string _Name;
            private string _Unit;
            /// <summary>
            /// Both counts are plain strings, so they print exactly as set; nothing here parses or
            /// compares them.
            /// </summary>
            private string _OldCount;
            private string _CheckCount;
            public string Name
            {
                get { return this._Name; }
                set { this._Name = value; }
            }

            public string Unit
            {
                get { return this._Unit; }
                set { this._Unit = value; }
            }

            public string OldCount
            {
                get { return this._OldCount; }
                set { this._OldCount = value; }
            }

            public string CheckCount
            {
                get { return this._CheckCount; }
                set { this._CheckCount = value; }
            }
        }
    }
}
