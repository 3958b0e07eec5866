/*
 * Keeps static, process-wide sets of Revit family instances sorted by role: pipe, duct and
 * electric fittings, flanges, and pipe and duct accessories. Export code uses them to ask what
 * kind of connector an element is. Initialize must run first. It empties every set, refills each
 * from its element list, then builds two combined sets. Queries made before it see empty sets. The
 * getters return the live sets themselves, so a change one caller makes is seen by every other
 * caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Autodesk.Revit.DB;

namespace RevitExport.GALMEDEX
{
    class ConnectorContainer
    {
        /// <summary>
        /// Every set uses this comparer, so FamilyInstaceComparer decides both membership and which
        /// entries count as duplicates.
        /// </summary>
        protected static FamilyInstaceComparer insComparer = new FamilyInstaceComparer();

        /// <summary>
        /// Combined set of pipe fittings and duct fittings, filled at the end of Initialize;
        /// electric fittings are not in it.
        /// </summary>
        public static HashSet<FamilyInstance> g_Fitting = new HashSet<FamilyInstance>(insComparer);
        protected static HashSet<FamilyInstance> g_SetDuctFitting = new HashSet<FamilyInstance>(insComparer);
        protected static HashSet<FamilyInstance> g_SetDuctAccessories = new HashSet<FamilyInstance>(insComparer);
        
        
        protected static HashSet<FamilyInstance> g_SetFittings = new HashSet<FamilyInstance>(insComparer);
        protected static HashSet<FamilyInstance> g_SetElectricFitting = new HashSet<FamilyInstance>(insComparer);
        protected static HashSet<FamilyInstance> g_SetFlange = new HashSet<FamilyInstance>(insComparer);
        protected static HashSet<FamilyInstance> g_SetAccessory = new HashSet<FamilyInstance>(insComparer);
        /// <summary>
        /// Combined set of pipe accessories and flanges, filled at the end of Initialize.
        /// </summary>
        protected static HashSet<FamilyInstance> g_SetHostAccessories = new HashSet<FamilyInstance>(insComparer);

        public static HashSet<FamilyInstance> GetDuctFittings()
        {
            return g_SetDuctFitting;
        }
        public static HashSet<FamilyInstance> GetFittings()
        {
            return g_Fitting;
        }

        public static HashSet<FamilyInstance> GetPipeFittings()
        {
            return g_SetFittings;
        }
        public static HashSet<FamilyInstance> GetPipeHostAccessory()
        {
            return g_SetHostAccessories;
        }
        public static HashSet<FamilyInstance> GetDuctAccessory()
        {
            return g_SetDuctAccessories;
        }
        public static HashSet<FamilyInstance> GetElectricFittings()
        {
            return g_SetElectricFitting;
        }

        public static bool IsFlange(FamilyInstance ins)
        {            
            if (g_SetFlange.Contains(ins))
                return true;
            return false;
        }

        /// <summary>
        /// Non-FamilyInstance elements, including null, give false. Only pipe and duct fittings
        /// count, so a cable tray or conduit fitting also gives false.
        /// </summary>
        public static bool IsFitting(Element element)
        {            
            if (element is FamilyInstance)
            {
                FamilyInstance ins = element as FamilyInstance;
                return g_Fitting.Contains(ins);
            }
            return false;
        }

        /// <summary>
        /// True for pipe accessories and flanges only; duct accessories give false.
        /// </summary>
        public static bool IsAccessory(Element element)
        {
            if (element is FamilyInstance)
            {
                FamilyInstance ins = element as FamilyInstance;
                return g_SetHostAccessories.Contains(ins);
            }
            return false;
        }

        public static void Initialize(IList<Element> insPipeFittings,IList<Element>  insCable, IList<Element> insConduit, IList<Element>  insDuct, IList<Element>  insFlange,
            IList<Element>  insPipeAccessory, IList<Element> insDuctAccessory)
        {
            g_SetFittings.Clear();
            g_SetElectricFitting.Clear();
            g_SetDuctFitting.Clear();
            g_SetFlange.Clear();
            g_SetAccessory.Clear();
            g_SetHostAccessories.Clear();
            g_SetDuctAccessories.Clear();
            g_Fitting.Clear();
            // Duplicates within or across the input lists collapse into one entry under the shared
            // comparer.
            g_SetFittings.UnionWith(ConvertELement2FamilyInstance(insPipeFittings));
            g_SetElectricFitting.UnionWith(ConvertELement2FamilyInstance(insCable));
            g_SetElectricFitting.UnionWith(ConvertELement2FamilyInstance(insConduit));
            g_SetDuctFitting.UnionWith(ConvertELement2FamilyInstance(insDuct));
            g_SetFlange.UnionWith(ConvertELement2FamilyInstance(insFlange));
            g_SetAccessory.UnionWith(ConvertELement2FamilyInstance(insPipeAccessory));
            g_SetDuctAccessories.UnionWith(ConvertELement2FamilyInstance(insDuctAccessory));

            // The combined sets are built from the freshly filled sets, so these calls must come
            // after the UnionWith calls above.
            g_SetHostAccessories.UnionWith(g_SetAccessory);
            g_SetHostAccessories.UnionWith(g_SetFlange);
            g_Fitting.UnionWith(g_SetFittings);
            g_Fitting.UnionWith(g_SetDuctFitting);
            
        }

        /// <summary>
        /// Keeps elements in input order and drops any that are not FamilyInstance. A null element
        /// fails the is test and is dropped; a null list throws when enumerated.
        /// </summary>
        public static IList<FamilyInstance> ConvertELement2FamilyInstance(IEnumerable<Element> listEle)
        {
            IList<FamilyInstance> relList = new List<FamilyInstance>();
            foreach(Element ins in listEle)
            {
                if (!(ins is FamilyInstance))
                {
                    continue;
                }
                relList.Add(ins as FamilyInstance);
            }
            return relList;
        }
        
    }
}
