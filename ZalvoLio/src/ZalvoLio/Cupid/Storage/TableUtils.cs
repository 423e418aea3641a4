/*
 * Table helpers that take a Type: a static create and an instance drop.
 */
using System;

namespace ZalvoLio.Cupid.Storage
{
    public class TableUtils
    {
        public static void CreateTable(Type typeName)
        {
        }

        public void DropTable(Type typeName)
        {
        }
    }
}
