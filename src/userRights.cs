/*
 * Holds a user's permission table and answers which actions are allowed for one function at a
 * time. ResetFunciton searches the first table of RightDataset for the row whose trimmed funName
 * equals the code and keeps it as the current row. The six right properties and the userRight
 * snapshot then read that row's add, delete, edit, seek, print and output flags. RightDataset must
 * hold at least one table before any lookup, because the default DataSet has none.
 */
using System.Data;

namespace CCS2012
{
    //权限类
    public class userRights
    {
        /// <summary>
        /// Returns true only when a matching row exists and at least one of its six flags is true;
        /// the argument itself is not trimmed, and the comparison is case-sensitive.
        /// </summary>
        public bool ResetFunciton(string tFunctionCode)
        {
            bool FindFlag = false;
            foreach (DataRow tRow in mRightDts.Tables[0].Rows)
            {
                if (tRow["funName"].ToString().Trim() == tFunctionCode)
                {
                    mRs = tRow;
                    FindFlag = true;
                    break;
                }
            }
            // On a miss, mRs keeps the row from any earlier match, so the right properties still
            // describe that earlier function.
            if (!FindFlag)
                return false;
            if ((System.Convert.ToBoolean(mRs["add"])) || System.Convert.ToBoolean(mRs["delete"]) || System.Convert.ToBoolean(mRs["edit"]) || System.Convert.ToBoolean(mRs["seek"]) || System.Convert.ToBoolean(mRs["print"]) || System.Convert.ToBoolean(mRs["output"]))
                return true;
            return false;
        }

        private DataSet mRightDts = new DataSet();
        /// <summary>
        /// Current function row; it is null until the first match, which makes every right property
        /// false.
        /// </summary>
        DataRow mRs;
        //生成权限实例
        public userRight userRight
        {
            get
            {
                // Each read wraps the current row in a new object, so a snapshot keeps pointing at
                // this row after later lookups.
                return new userRight(mRs);
            }
        }
        public DataSet RightDataset
        {
            get { return mRightDts; }
            set { mRightDts = value; }
        }
        public bool AddRight
        {
            get
            {
                return mRs != null && (System.Convert.ToBoolean(mRs["add"]));
            }
        }
        public bool DeleteRight
        {
            get
            {
                return mRs != null && (System.Convert.ToBoolean(mRs["delete"]));
            }
        }
        public bool EditRight
        {
            get
            {
                return mRs != null && (System.Convert.ToBoolean(mRs["edit"]));
            }
        }
        public bool SeekRight
        {
            get
            {
                return mRs != null && (System.Convert.ToBoolean(mRs["seek"]));
            }
        }
        public bool PrintRight
        {
            get
            {
                return mRs != null && (System.Convert.ToBoolean(mRs["print"]));
            }
        }
        public bool OutPutRight
        {
            get
            {
                return mRs != null && (System.Convert.ToBoolean(mRs["output"]));
            }
        }

    }
    //权限实例类
    public class userRight
    {
        public bool AddRight
        {
            get
            {
                return mRs != null && (System.Convert.ToBoolean(mRs["add"]));
            }
        }
        public bool DeleteRight
        {
            get
            {
                return mRs != null && (System.Convert.ToBoolean(mRs["delete"]));
            }
        }
        public bool EditRight
        {
            get
            {
                return mRs != null && (System.Convert.ToBoolean(mRs["edit"]));
            }
        }
        public bool SeekRight
        {
            get
            {
                return mRs != null && (System.Convert.ToBoolean(mRs["seek"]));
            }
        }
        public bool PrintRight
        {
            get
            {
                return mRs != null && (System.Convert.ToBoolean(mRs["print"]));
            }
        }
        public bool OutPutRight
        {
            get
            {
                return mRs != null && (System.Convert.ToBoolean(mRs["output"]));
            }
        }
        /// <summary>
        /// Row given at construction; a null row makes every right false.
        /// </summary>
        private DataRow mRs;
        public userRight(DataRow tRs)
        {
            mRs = tRs;
        }
    }

}
