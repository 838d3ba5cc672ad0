using System;
using System.Data;
using Common;

namespace BusinessRules
{
    /// <summary>Helpers every business form uses on its dataset.</summary>
    public static class BusinessHelper
    {
        /// <summary>Each table's primary key is its id column, named after the table.</summary>
        public static void SetPrimaryId(DataSet ds)
        {
            foreach (DataTable table in ds.Tables)
            {
                table.PrimaryKey = new DataColumn[] { table.Columns[table.TableName + "Id"] };
            }
        }

        /// <summary>Adds a blank row whose id column holds id.</summary>
        public static void CreateBlank(DataSet ds, string table, string id)
        {
            DataTable dataTable = ds.Tables[table];
            DataRow row = dataTable.NewRow();
            row[table + "Id"] = id;
            dataTable.Rows.Add(row);
        }

        /// <summary>A new unique id each call.</summary>
        public static string getTranNumber()
        {
            return DataAccess.scalar("select nextval('TranNumber')").ToString();
        }

        /// <summary>Copies the master row's id into that column of every other table holding it.</summary>
        public static void FillLink(DataSet ds, string table, string idColumn)
        {
            object id = ds.Tables[table].Rows[0][idColumn];
            foreach (DataTable other in ds.Tables)
            {
                if (other.TableName == table || !other.Columns.Contains(idColumn))
                {
                    continue;
                }
                foreach (DataRow row in other.Rows)
                {
                    row[idColumn] = id;
                }
            }
        }
    }

    /// <summary>Locations and their sections.</summary>
    public class Loc
    {
        public DataSet getSections()
        {
            return DataAccess.select("select SecId, SecName, LocId from Section order by SecId");
        }
    }
}

namespace SmUtils
{
    public static class Utility
    {
        /// <summary>Copies the rows of each table into the same-named table of to.</summary>
        public static void dumpDSToDS(DataSet from, DataSet to)
        {
            foreach (DataTable table in from.Tables)
            {
                foreach (DataRow row in table.Rows)
                {
                    to.Tables[table.TableName].ImportRow(row);
                }
            }
        }
    }
}
