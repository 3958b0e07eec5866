/*
 * Pairs a floor id with low and up bounds, both fixed when the object is built, and two lock flags
 * that default to true and can be changed later. The GFloor itself is attached separately through
 * Floor.
 */
using Autodesk.Revit.DB;
using Revit2GFCModel.Floor;
namespace RevitExport.GMP
{
    public class GfcFloorRange
    {
        private double m_Low;
        private double m_Up;
        private bool m_LockLow;
        private bool m_LockUp;
        private int m_FloorID;

        public GFloor Floor { get; set; }

        /// <summary>
        /// Stores dLow and dUp as given, without comparing them or checking their order.
        /// </summary>
        public GfcFloorRange(int nFloorID, double dLow, double dUp, bool bLockLow = true, bool bLockUp = true)
        {
            this.m_FloorID = nFloorID;
            this.m_Low = dLow;
            this.m_Up = dUp;
            this.m_LockLow = bLockLow;
            this.m_LockUp = bLockUp;
        }

        public double Low
        {
            get { return m_Low; }
        }

        public double Up
        {
            get { return m_Up; }
        }

        public bool LockLow
        {
            get { return m_LockLow; }
            set { m_LockLow = value; }
        }

        public bool LockUp
        {
            get { return m_LockUp; }
            set { m_LockUp = value; }
        }

        public int FloorID
        {
            get { return m_FloorID; }
        }
    }


}
