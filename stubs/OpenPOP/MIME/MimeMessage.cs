// Stand-in for the MIME body parser (namespace MIME: MimeMessage, MimeBody) that 042 uses to
// reparse a mail part: MimeKit parses it.
using System.Collections;
using System.IO;
using System.Text;

namespace MIME
{
    public class MimeBody
    {
        private readonly MimeKit.MimeEntity entity;

        internal MimeBody(MimeKit.MimeEntity entity)
        {
            this.entity = entity;
        }

        /// <summary>The decoded text of a text part; "" for any other part.</summary>
        public string GetText()
        {
            MimeKit.TextPart text = entity as MimeKit.TextPart;
            return text == null ? "" : text.Text;
        }
    }

    public class MimeMessage
    {
        private MimeKit.MimeEntity entity;

        /// <summary>Parses a MIME entity (its headers and body) from the text.</summary>
        public void LoadBody(string strText)
        {
            using (MemoryStream ms = new MemoryStream(Encoding.UTF8.GetBytes(strText ?? "")))
            {
                entity = MimeKit.MimeEntity.Load(ms);
            }
        }

        /// <summary>Adds each leaf part of the entity, in order, as a MimeBody.</summary>
        public void GetBodyPartList(ArrayList list)
        {
            if (entity == null)
                return;
            MimeKit.Multipart multi = entity as MimeKit.Multipart;
            if (multi == null)
            {
                list.Add(new MimeBody(entity));
                return;
            }
            foreach (MimeKit.MimeEntity part in multi)
            {
                if (part is MimeKit.Multipart)
                {
                    MimeMessage sub = new MimeMessage();
                    sub.entity = part;
                    sub.GetBodyPartList(list);
                }
                else
                {
                    list.Add(new MimeBody(part));
                }
            }
        }
    }
}
