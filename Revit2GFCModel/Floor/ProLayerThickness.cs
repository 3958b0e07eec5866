/*
 * Holds one thickness rule: a list of type ids separated by '/' and an Sfrc range with both ends
 * included. FloorModel.TestThickne asks each rule in turn.
 */
using System;

namespace Revit2GFCModel.Floor
{
    public class ProLayerThickness
    {
        private string _typeIds;
        private int _minSfrc;
        private int _maxSfrc;
        private int _thickness;

        /// <summary>
        /// 多混凝土结构类别构件，由“/”分隔
        /// </summary>
        public string TypeIds
		{
            set { _typeIds = value; }
           get { return _typeIds; }
		}

        public int MinSfrc
        {
            set { _minSfrc = value; }
            get { return _minSfrc; }
        }

        public int MaxSfrc
        {
            set { _maxSfrc = value; }
            get { return _maxSfrc; }
        }


        public int Thickness
        {
            set { _thickness = value; }
            get { return _thickness; }
        }


        /// <summary>
        /// Example: with TypeIds "A/B", MinSfrc 20 and MaxSfrc 30, ("B", 25) returns Thickness,
        /// while ("B", 31) or ("C", 25) returns -1.
        /// </summary>
        public int TestThickne(String sType, int Sfrc)
        {
            if (TestType(sType) && (Sfrc >= MinSfrc && Sfrc <= MaxSfrc))
            {
                return Thickness;
            }

            return -1;
        }

        private bool TestType(String sType)
        {
            // Each piece is compared whole, so "A" does not match a type written as "AB".
            string[] sRes = TypeIds.Split(new char[] { '/' }); ;

            for (int i = 0; i < sRes.Length; ++i)
            {
                if (sType.CompareTo(sRes[i]) == 0)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
