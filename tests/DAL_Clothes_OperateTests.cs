/*
 * Tests the four helpers against seeded data the assertions assume: card V001 with fixed totals
 * and two exchanges, V002 under a name with an apostrophe, and no V009.
 */
using System;
using System.Data;
using Clothes_SqlHelper;
using Xunit;
namespace Tests
{
    public class DAL_Clothes_OperateTests
    {
        [Fact]
        public void ExitOrNotMatchesHolderPhoneAndCard()
        {
            Assert.True(DAL_Clothes_Operate.ExitOrNot_Point_User_Clothes("张三", "13800000001", "V001"));
            // Changing only the phone must fail the lookup.
            Assert.False(DAL_Clothes_Operate.ExitOrNot_Point_User_Clothes("张三", "13800000002", "V001"));
            Assert.True(DAL_Clothes_Operate.ExitOrNot_Point_User_Clothes("O'Brien", "13800000002", "V002"));
        }

        [Fact]
        public void BalanceGivesFourLines()
        {
            // Here 300 accumulated minus 179.5 processed gives the 120.5 balance.
            Assert.Equal("积分余额:120.5\n累计积分:300\n已处理积分:179.5\n累计消费金额:2999.9", DAL_Clothes_Operate.Balance("V001"));
            Assert.Equal("用户不存在", DAL_Clothes_Operate.Balance("V009"));
        }

        [Fact]
        public void ConsumerDetailsSumsBatchOneOfTheCard()
        {
            DataRow row = Assert.Single(DAL_Clothes_Operate.consumerdetails("V001").Select());
            Assert.Equal("T恤", row["Fullname"]);
            Assert.Equal(3m, row["Qty"]);
            Assert.Equal(298.5m, row["Total"]);
        }

        [Fact]
        public void CreditsExchangeLeftJoinsGoodsSent()
        {
            DataRow[] rows = DAL_Clothes_Operate.creditsexchange("V001").Select("", "setdate");
            Assert.Equal(2, rows.Length);
            Assert.Equal("围巾", rows[0]["pname"]);
            // The later exchange has no goods-sent match, so the left join keeps it with DBNull.
            Assert.Equal(DBNull.Value, rows[1]["pname"]);
        }
    }
}
