/*
 * Base class for temporal rows, holding the validity window and change metadata, plus
 * TemporalTableProperty<T>, a value paired with a Changed flag that neither constructor sets.
 */
using System;


namespace TORMETO.LawOffice.Messages.TemporalTables
{
    public class TemporalTableMessage
    {
        public DateTime ValidFrom { get; set; }
        public DateTime ValidTo { get; set; }
        public string changeReason { get; set; }
        public int? changeId { get; set; }
    }

	public class TemporalTableProperty<T>
	{
		public TemporalTableProperty()
		{
		}

		public TemporalTableProperty(T val)
		{
			this.Value = val;
		}

		public T Value { get; set; }
		public bool Changed { get; set; }
	}

}
