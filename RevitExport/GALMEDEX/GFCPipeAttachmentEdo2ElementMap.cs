/*
 * Makes sure each distinct pipe attachment is written only once. A static dictionary maps each
 * attachment to the index that RevitWriter.WriteEntity returned for it. Its comparer treats two
 * attachments as the same key when their name, class and stander values compare equal with ==.
 * FindEdoElement returns the stored index for a repeat and writes only on first sight. Clear
 * empties the map shared by all callers.
 */
using System.Collections.Generic;

namespace RevitExport.GALMEDEX
{
    class GfcPipeAttachmentComparer : IEqualityComparer<NGfc2PipeAttachment>
    {
        public bool Equals(NGfc2PipeAttachment left, NGfc2PipeAttachment right)
        {
            if (left.getName() == right.getName()
                && left.getClass() == right.getClass()
                && left.getStander() == right.getStander()
                )
                return true;
            else
                return false;
        }

        public int GetHashCode(NGfc2PipeAttachment obj)
        {
            // Every key gets the same hash of -1, so each lookup is decided by Equals alone.
            return -1;
        }
    }

    class GfcAttachmentEdo2ElementMap
    {
        static GfcPipeAttachmentComparer gfcPipeAttachmentComparer = new GfcPipeAttachmentComparer();
        static Dictionary<NGfc2PipeAttachment, int> dicPipeAttachment2Index = new Dictionary<NGfc2PipeAttachment, int>(gfcPipeAttachmentComparer);
        public static int FindEdoElement(NGfc2Entity entity)
        {
            if (!(entity is NGfc2PipeAttachment))
            {
                // Entities that are not NGfc2PipeAttachment return -1 and leave the map untouched.
                return -1;
            }
            NGfc2PipeAttachment pc = entity as NGfc2PipeAttachment;
            if (dicPipeAttachment2Index.ContainsKey(pc))
                return dicPipeAttachment2Index[pc];
            else
            {
                // The first attachment of each name, class and stander combination is written
                // here. Later matches reuse its index.
                int ret = RevitWriter.WriteEntity(pc);
                dicPipeAttachment2Index.Add(pc, ret);
                return ret;
            }
        }

        public static void Clear()
        {
            dicPipeAttachment2Index.Clear();
        }
    }
}
