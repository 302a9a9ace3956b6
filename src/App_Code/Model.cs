/*
 * Holds one PageStyle row; its fields mirror the columns B_PageStyle reads and writes.
 */
using System;

namespace EvreTix.Model
{
    public class M_PageStyle
    {
        public int PageNodeid;
        public string PageNodeName;
        public int Orderid;
        public int Istrue;
        public int IsDefault;
        public DateTime Addtime;
    }
}
