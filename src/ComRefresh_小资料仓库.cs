/*
 * Reloads shared lookup caches on demand. Refresh_小资料仓库员工 checks the incoming message for several
 * markers. For each marker present, it re-queries one table into a static DataSet on MyComboBox or
 * into the customer-type cache here. Get_顾客类型 then searches that cache, so it finds only types
 * loaded by an earlier refresh.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using Parameters;
using Frame;
namespace Common
{
    public static class ComRefresh_小资料仓库
    {
        public static os_CustomerType _os_顾客类型;
        /// <summary>
        /// Markers are checked independently, so one message can refresh several caches in a single
        /// call; str_信息 must not be null.
        /// </summary>
        public static void Refresh_小资料仓库员工(string str_信息)
        {
            if (str_信息.Contains("<unreadable 1>"))
            {
                MyComboBox._ds_仓库 = (DataSet)new db_Lib().SelectByCond(Crypto.DecryptString("Atimzt/VnptMJ/wwL/3Swpq4M/lwV2SuprC3SSHZ06DKHMFsEKwOsM079a5/aenU3qY/9I60HoJI6zhKX0+ZW0="));
            }
            if (str_信息.Contains("<unreadable 2>"))
            {
                MyComboBox._ds_小资料 = (DataSet)new db_doc_small_items().SelectAll();
            }
            if (str_信息.Contains(Crypto.DecryptString("4fPtay3qQBSZjOyt+JRRfg==")))
            {
                MyComboBox._ds_员工 = (DataSet)new db_Employee().SelectAll();
            }
            if (str_信息.Contains(Crypto.DecryptString("U/GeJisbG0ZffwGfieJzew==")))
            {
                MyComboBox._ds_付款方式 = (DataSet)new db_Finance_ZiChan().SelectAll();
            }
            if (str_信息.Contains(Crypto.DecryptString("VQKUr6QQW7guMDInJ3xAgA==")))
            {
                _os_顾客类型 = (os_CustomerType)biz_CustomerType.QueryAll();
            }
        }
        public static o_CustomerType Get_顾客类型(int int_顾客类型ID)
        {
            o_CustomerType o_Temp = null;
            // Returns null when the cache was never loaded, is empty, or holds no matching ID; the
            // first match wins.
            if (_os_顾客类型 != null && _os_顾客类型.objs.Length > 0)
            {
                for (int i = 0; i < _os_顾客类型.objs.Length; i++)
                {
                    if (_os_顾客类型.objs[i].顾客类型ID == int_顾客类型ID)
                    {
                        o_Temp = _os_顾客类型.objs[i];
                        break;
                    }
                }
            }
            return o_Temp;
        }
    }
}
