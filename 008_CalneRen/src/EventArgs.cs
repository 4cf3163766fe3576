/*
 * Event arguments carrying one typed value, set only in the constructor.
 */
using System;

namespace CalneRen {
	public class EventArgs<T> : EventArgs {
		public T Value { get; }

		public EventArgs (T value) {
			this.Value = value;
		}
	}

}
