/*
 * Reads and saves asset groups (Type 1) and sub-groups (Type 2), which are all rows of the
 * AssetMast table. AcAssetGrpDS gives the shape of one record, and fillByID loads it. insert and
 * update write its first row only after checkRules passes, and checkRules puts duplicate-name
 * messages into the caller's ErrorData. A warning already in that ErrorData lets the next save
 * through, while postAnyWay stores the whole dataset as XML in PendingApproval instead.
 */
using System.Data;
using Common;

namespace Asset.DS
{
    /// <summary>The asset group master's dataset.</summary>
    public class AcAssetGrpDS : DataSet
    {
        public AcAssetGrpDS()
        {
            DataSetName = "AcAssetGrpDS";
            // The table and column names match the columns list and the queries of AcAssetGrp, so
            // fillByID fills this table by name and insert reads these columns from it.
            DataTable table = Tables.Add("AssetMast");
            table.Columns.Add("AssetMastId", typeof(string));
            table.Columns.Add("Name", typeof(string));
            table.Columns.Add("AssetParentID", typeof(string));
            table.Columns.Add("SecId", typeof(string));
            table.Columns.Add("Mid", typeof(string));
            table.Columns.Add("Type", typeof(int));
        }
    }
}

namespace Asset
{
    /// <summary>Asset groups (Type 1) and sub-groups (Type 2) in the table AssetMast.</summary>
    public class AcAssetGrp
    {
        private const string columns = "AssetMastId, Name, AssetParentID, SecId, Mid, Type";

        #region queries
        public DataSet getentityproperty(string id)
        {
            return DataAccess.select("select Mid, Type from AssetMast where AssetMastId = @p0", id);
        }

        public void fillByID(DataSet ds, string id)
        {
            DataAccess.fill(ds, "AssetMast", "select " + columns + " from AssetMast where AssetMastId = @p0", id);
        }

        public DataSet getAssetGroups()
        {
            // The id comes back under the name AssetParentID, which is the column where a
            // sub-group row stores its group.
            return DataAccess.select("select AssetMastId as AssetParentID, Name from AssetMast where Type = 1 order by Name");
        }

        /// <summary>The saved records of one type for the list.</summary>
        public DataSet getList(int type)
        {
            // The inner join drops records whose SecId has no Section row, and the left join keeps
            // groups, which have no parent, with a null MainGroup.
            return DataAccess.select("select a.AssetMastId, a.Name, s.SecName as Section, p.Name as MainGroup"
                + " from AssetMast a join Section s on s.SecId = a.SecId"
                + " left join AssetMast p on p.AssetMastId = a.AssetParentID"
                + " where a.Type = @p0 order by a.Name", type);
        }
        #endregion queries

        #region saving
        public bool insert(DataSet ds, ErrorData errorData)
        {
            DataRow dr = ds.Tables["AssetMast"].Rows[0];
            if (!checkRules(dr, errorData))
            {
                return false;
            }
            DataAccess.execute("insert into AssetMast (" + columns + ") values (@p0, @p1, @p2, @p3, @p4, @p5)",
                dr["AssetMastId"], dr["Name"], dr["AssetParentID"], dr["SecId"], dr["Mid"], dr["Type"]);
            return true;
        }

        public bool update(DataSet ds, ErrorData errorData)
        {
            DataRow dr = ds.Tables["AssetMast"].Rows[0];
            if (!checkRules(dr, errorData))
            {
                return false;
            }
            // Mid and Type are not written, so a record keeps the menu id and type it was inserted
            // with.
            DataAccess.execute("update AssetMast set Name = @p1, AssetParentID = @p2, SecId = @p3 where AssetMastId = @p0",
                dr["AssetMastId"], dr["Name"], dr["AssetParentID"], dr["SecId"]);
            return true;
        }

        /// <summary>Keeps the record, as its dataset's XML with its entry mode, awaiting approval.</summary>
        public void postAnyWay(DataSet ds, EntryEnum entry)
        {
            // No rules are checked here, and Entry holds the mode's name, such as Add or Modify.
            DataAccess.execute("insert into PendingApproval (Mid, Entry, RecordXml) values (@p0, @p1, @p2)",
                ds.Tables["AssetMast"].Rows[0]["Mid"], entry.ToString(), ds.GetXml());
        }

        /// <summary>
        /// The same name of the same Type in the same section is an error; in another section
        /// a warning, which no longer stops the save once it is in the errorData handed in.
        /// </summary>
        private bool checkRules(DataRow dr, ErrorData errorData)
        {
            DataTable same = DataAccess.select("select SecId from AssetMast where Name = @p0 and Type = @p1 and AssetMastId <> @p2",
                dr["Name"], dr["Type"], dr["AssetMastId"]).Tables[0];
            if (same.Rows.Count == 0)
            {
                return true;
            }
            // Starts as a warning and becomes an error if any other record with this name and type
            // is in the same section; SecId values are compared as text.
            int responseType = 2;
            foreach (DataRow row in same.Rows)
            {
                if (row["SecId"].ToString() == dr["SecId"].ToString())
                {
                    responseType = 1;
                }
            }
            string message = "The name " + dr["Name"] + (responseType == 1 ? " is already used in this section" : " is already used in another section");
            // For example, if Tools exists only in another section, the first call adds the
            // warning and returns false, and a second call with the same errorData finds that
            // message and returns true. An error is added anew on every call.
            foreach (DataRow seen in errorData.Tables[0].Rows)
            {
                if (responseType == 2 && seen["ErrorMsg"].ToString() == message)
                {
                    return true;
                }
            }
            errorData.Tables[0].Rows.Add(responseType, message);
            return false;
        }
        #endregion saving
    }
}
