/*
 * Models a service item for remote creation: a name plus an income account reference whose display
 * name is fixed to "Income Account" and whose value is the given account id; Type is read-only
 * "Service".
 */
using System;

namespace Nordetro.PROLandscape.QuickBooks
{
    public class Item
    {
        public Item(string name, string incomeAccountId)
        {
            Name = name;
            IncomeAccountRef = new AccountRef("Income Account", incomeAccountId);
        }

        public string Name { get; set; }
        public string Type { get; } = "Service";

        public AccountRef IncomeAccountRef { get; set; }

        public class AccountRef
        {
            public string name { get; }
            public string value { get; }

            public AccountRef(string name, string value)
            {
                this.name = name;
                this.value = value;
            }
        }
    }
}
