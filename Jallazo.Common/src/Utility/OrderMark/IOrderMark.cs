/*
 * Defines the key that ties a subscriber id to a security code and an order id, and the mutable
 * record for one order mark with its volumes, status and source system. OrderMarkItem.copy
 * overwrites every field from another instance, and its copy constructor and callers use it to
 * update an entry in place.
 */
using System;



namespace Jallazo.Common.Utility.OrderMark
{
    /// <summary>
    /// Used as a dictionary key, so equality is the default struct comparison of all three fields.
    /// </summary>
    public struct stS05BigTradeKey
    {
        public Int32 id;
        public String sSyscode;
        public String sOrderID;

        public String ToPrint()
        {
            return string.Format("bigTradeKey:id:{0}, syscode:{1},key:{2}",id,sSyscode,sOrderID);
        }
    }

    public class OrderMarkItem
    {
        public String sysCode;
        public String UID;
        public String ExKey;
        public int direction;
        public double price;
        public String time;
        public Int64 VolumeTotalOriginal;
        public Int64 VolumeTraded;
        public Int64 VolumeTotal;
        public Char status;
        public Boolean show = true;    //是否显示余额
        public eSysType sys;        //系统标识
        public String node;        //node标识


        /// <summary>
        /// sys is left at its enum default here.
        /// </summary>
        public OrderMarkItem()
        {
            sysCode = "";
            UID = "";
            ExKey = "";
            direction = 0;
            price = 0;
            time = "";
            VolumeTotalOriginal = 0;
            VolumeTraded = 0;
            VolumeTotal = 0;
            status = ' ';
            show = true;
            node = "";
        }

        public OrderMarkItem(OrderMarkItem i) { copy(i); }

        public void copy(OrderMarkItem i)
        {
            sysCode = i.sysCode;
            UID = i.UID;
            ExKey = i.ExKey;
            direction = i.direction;
            price = i.price;
            time = i.time;
            VolumeTotalOriginal = i.VolumeTotalOriginal;
            VolumeTotal = i.VolumeTotal;
            VolumeTraded = i.VolumeTraded;
            status = i.status;
            show = i.show;
            sys = i.sys;
            node = i.node;
        }
    }
}
