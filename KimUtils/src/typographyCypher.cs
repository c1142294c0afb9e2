/*
 * Holds one Order and a list of Orders, plus private text and line-list fields visible only inside
 * the class.
 */
using System.Collections.Generic;
using KimUtils.Rsa;

namespace KimUtils
{
    public class typographyCypher : IVariableEncriptionInformation
    {
        private string firstText;
        private string secondText;
        private List<string> firstLines;
        private List<string> secondLines;

        public Order Order { get; set; }

        public List<Order> OrderList { get; set; } 
    }
}
