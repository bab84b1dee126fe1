/*
 * Pairs a DateTime with a validity flag through plain get/set properties; nothing links the two,
 * so callers must set both.
 */
namespace FenraBex.ActProc
{
    using System;
    using System.Runtime.CompilerServices;

    public class DateTimeReturn
    {
        private bool isValidDateTime;
        private DateTime dateTimeValue;

        /// <summary>
        /// Starts false and DateTimeValue starts as default(DateTime), so a new instance reads as
        /// invalid until set.
        /// </summary>
        public bool IsValidDateTime
        {
            // NoInlining keeps each accessor a real method call that the JIT does not inline.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.isValidDateTime;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.isValidDateTime = value;
            }
        }

        public DateTime DateTimeValue
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.dateTimeValue;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.dateTimeValue = value;
            }
        }
    }
}
