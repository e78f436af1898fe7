/*
 * Looks up card holders and their point, purchase and redemption records in the VipCards data,
 * with one independent static method per query. Each method builds a SQL string, puts the caller's
 * values in quoted literals after passing them through SqlEscape, and runs it through DbHelperSQL.
 * All of them use the one shared connection string.
 */
using System;
using System.Data;
using System.Text;
using System.Configuration;
using DBUtility;//Please add references
namespace Clothes_SqlHelper
{
    /// <summary>
    /// 数据访问类:DAL_Clothes_Operate
    /// </summary>
    public class DAL_Clothes_Operate
    {
        public DAL_Clothes_Operate()
        { }
        #region  BasicMethod
        /// <summary>
        /// Read once, when the class is first used. If the "ConnectionString" app setting is
        /// absent, Trim is called on null, the type fails to initialize, and every method throws.
        /// </summary>
        private static string _connectionStringWeiXinClothes = System.Configuration.ConfigurationManager.AppSettings["ConnectionString"].Trim();

        /// <summary>
        /// Doubles each single quote so the value stays inside the surrounding quotes: O'Brien
        /// becomes O''Brien. A null value returns null, which concatenates as an empty string.
        /// </summary>
        private static string SqlEscape(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 查询用户是否存在
        /// </summary>
        public static bool ExitOrNot_Point_User_Clothes(string UserName, string UserPhone, string UserVIPNO)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from VipCards");
            // All three values must match the same row, so a correct name paired with another
            // card's phone counts as not existing.
            strSql.Append(" where HolderName='" + SqlEscape(UserName) + "' and HolderTel='" + SqlEscape(UserPhone) + "' and CardNo='" + SqlEscape(UserVIPNO) + "' ");
            return DbHelperSQL.Exists(strSql.ToString(), _connectionStringWeiXinClothes);
        }
        /// <summary>
        /// 积分余额
        /// </summary>
        public static string Balance(string UserVIPNO)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT cast(UndoIntegral as Float) as UndoIntegral,cast(AllIntegral as Float) as AllIntegral,cast(DoIntegral as Float) as DoIntegral,cast(AllConsume as Float) as AllConsume");
            strSql.Append(" FROM VipCards Where CardNo='" + SqlEscape(UserVIPNO) + "'");
            DataTable dt = new DataTable();
            dt = DbHelperSQL.SqlToTable(strSql.ToString().Trim(), dt, _connectionStringWeiXinClothes);
            // An unknown card number yields no rows, and the caller gets a fixed message string
            // instead of the four numbers.
            if (dt.Rows.Count == 0)
            {
                return "用户不存在";
            }
            return string.Format("积分余额:{0}\n累计积分:{1}\n已处理积分:{2}\n累计消费金额:{3}", dt.Rows[0][0].ToString(), dt.Rows[0][1].ToString(), dt.Rows[0][2].ToString(), dt.Rows[0][3].ToString());
        }

        /// <summary>
        /// 消费明细
        /// </summary>
        public static DataTable consumerdetails(string UserVIPNO)
        {
            StringBuilder strSql = new StringBuilder();

            strSql.Append("SELECT VD.CardID,VD.Date,P.FullName as Fullname,SUM(DD.Qty) Qty,SUM(DD.Total) Total");
            strSql.Append(" FROM VipIntegralDetail VD,Dlyndx DN,DlyData DD,VchType VT,Ptype P ");
            strSql.Append(" WHERE BatchNo='1' AND VD.VchCode=DN.Vchcode AND DN.Vchtype=VT.Vchtype");
            strSql.Append(" AND DN.Vchcode=DD.Vchcode AND DD.PtypeId=P.TypeID");
            // The comparison needs the subquery to return at most one CardID; two cards sharing a
            // CardNo would make the query raise an error.
            strSql.Append(" AND CardID=(select CardID from VipCards where CardNo='" + SqlEscape(UserVIPNO) + "')");
            // Grouping also by voucher number and product keys means the same product bought on
            // two vouchers on one date gives two rows with separate sums.
            strSql.Append(" GROUP BY VD.CardID,VD.Date,VT.FullName,DN.Number,P.FullName,P.UserCode,P.TypeID");
            DataTable dt = new DataTable();
            return DbHelperSQL.SqlToTable(strSql.ToString().Trim(), dt, _connectionStringWeiXinClothes);
        }

        /// <summary>
        /// 积分兑换明细
        /// </summary>
        public static DataTable creditsexchange(string UserVIPNO)
        {
            StringBuilder strSql = new StringBuilder();

            strSql.Append("Select A.CardID,c.cardno,a.SetDate,a.transact,b.pname,b.pqty From VipCardIntegralTransact a");
            // Left joins keep redemption records that have no matching gift line; pname and pqty
            // are null for those rows.
            strSql.Append(" left join VipCardIntegralSend b on a.cardid = b.cardid and a.norder = b.norder and a.siteid = b.siteid ");
            strSql.Append(" left join vipcards c on c.cardid=a.cardid");
            strSql.Append(" Where A.CardID=(select CardID from VipCards where CardNo='" + SqlEscape(UserVIPNO) + "')");
            DataTable dt = new DataTable();
            return DbHelperSQL.SqlToTable(strSql.ToString().Trim(), dt, _connectionStringWeiXinClothes);
        }

        #endregion  BasicMethod
    }
}
