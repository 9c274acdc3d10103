/*
 * Builds a contact from a key/value map: "first" and "last" join into Name, "mobile" becomes
 * Number, and an absent key leaves its property null.
 */
using System.Collections.Generic;

using UnityEngine;
using UnityEngine.UI;

public class Contact {
    public Contact(Dictionary<string, object> a_data)
    {
        parseData(a_data);
    }

    protected void parseData(Dictionary<string, object> a_data)
    {
        if (a_data.ContainsKey("first"))
        {
            // The direct cast throws if the value is not a string.
            Name = (string)a_data["first"];
        }

        if (a_data.ContainsKey("last"))
        {
            // A space is added only when a first name exists: first "Ann" and last "Lee" give "Ann
            // Lee", while last alone gives "Lee".
            Name = (string.IsNullOrEmpty(Name) ? "" : Name + " ") + (string)a_data["last"];
        }

        if (a_data.ContainsKey("mobile"))
        {
            Number = (string)a_data["mobile"];
        }
    }

    public string Name { get; set; }
    
    public string Number { get; set; }
}
