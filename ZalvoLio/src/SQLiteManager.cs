using UnityEngine;
using System.Collections.Generic;
using SQLiteClient;

public class SQLiteManager : MonoBehaviour
{

    private Dictionary<string, SQLiteAsync> dbs;

    /// <summary>
    /// Private, so no other class can construct it with new.
    /// </summary>
    private SQLiteManager()
    {
    }

    /// <summary>
    /// Static, so one field is shared by every SQLiteManager.
    /// </summary>
    static SQLiteManager instance = null;

    void Start()
    {
        
    }
}
