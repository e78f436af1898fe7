/*
 * Looks a member up by three command-line arguments, then prints the balance text and each row of
 * two tables queried by the third argument.
 */
using System;
using System.Data;
using Clothes_SqlHelper;
namespace Example
{
    /// <summary>
    /// 示例:查询一名会员的积分、消费和兑换
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            if (!DAL_Clothes_Operate.ExitOrNot_Point_User_Clothes(args[0], args[1], args[2]))
            {
                Console.WriteLine("用户不存在");
                return;
            }
            Console.WriteLine(DAL_Clothes_Operate.Balance(args[2]));
            // Consumption rows print before exchange rows, one tab-separated line each.
            foreach (DataTable dt in new DataTable[] { DAL_Clothes_Operate.consumerdetails(args[2]), DAL_Clothes_Operate.creditsexchange(args[2]) })
            {
                foreach (DataRow row in dt.Rows)
                {
                    Console.WriteLine(string.Join("\t", row.ItemArray));
                }
            }
        }
    }
}
