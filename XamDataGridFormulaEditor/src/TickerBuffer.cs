/*
 * Simulates a live order feed for grid performance testing by holding a list of Order rows and
 * changing them on a timer. The constructor fills the list with the starting number of rows and
 * hooks the timer, but nothing changes until StartFeed is called. On each tick one new row is
 * added and every row's values are changed. Two static flags decide which notifications go out
 * after each tick. Bound controls read the rows through the IList and ICollection members, which
 * all pass through to one inner ObservableCollection.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Windows;

namespace XamDataGridFormulaEditor
{
	/// <summary>
	/// DataBuffer for Performance Testing
	/// </summary>
	public class TickerBuffer : DependencyObject, INotifyCollectionChanged, IList
	{
		#region Private Fields

		/// <summary>
		/// Inner store for every row. The IList and ICollection members read and write it directly.
		/// </summary>
		System.Collections.ObjectModel.ObservableCollection<Order> _dataSource = new System.Collections.ObjectModel.ObservableCollection<Order>();
		/// <summary>
		/// Row count used by FillWindow, set only by the constructor and separate from the
		/// WindowSize dependency property.
		/// </summary>
		private int _windowSize;
		/// <summary>
		/// DispatcherTimer raises Tick on the dispatcher of the thread that created the buffer, so
		/// ticks run on that thread and need no locking. Starts at 500 ms; FeedUpdateInterval can
		/// change it.
		/// </summary>
		private System.Windows.Threading.DispatcherTimer updateTimer = new System.Windows.Threading.DispatcherTimer { Interval = TimeSpan.FromMilliseconds(500d) };
		private Random rand = new Random();
		/// <summary>
		/// After a tick this still refers to the last row that was updated.
		/// </summary>
		private Order currentlyUpdatedOrder = null;
		#endregion
		#region Public Properties

		/// <summary>
		/// Controls the Size of the feed
		/// </summary>
		public static readonly DependencyProperty WindowSizeProperty = DependencyProperty.Register("WindowSize", typeof(int), typeof(TickerBuffer), new UIPropertyMetadata(0));
		public int WindowSize
		{
			get { return (int)GetValue(WindowSizeProperty); }
			set { SetValue(WindowSizeProperty, value); }
		}

		/// <summary>
		/// Controls the activation of the CollectionChanged event of the buffer.
		/// </summary>
		public static bool IsCollectionChangedActivated = false;
		/// <summary>
		/// Static like IsCollectionChangedActivated, so it applies to every buffer at once. When
		/// set, each tick makes one RaisePropertyChanged call per row with an empty name.
		/// </summary>
		public static bool IsPropertyThrottleActivated = false;
		/// <summary>
		/// Controls the Feed Updation Interval.
		/// </summary>
		public TimeSpan FeedUpdateInterval
		{
			get { return updateTimer.Interval; }
			set
			{
				// Writes straight through to the timer, so a change applies to the next interval
				// even while the feed is running.
				updateTimer.Interval = value;
			}
		}

		#endregion


		#region Constructors
		/// <summary>
		/// Constructor
		/// </summary>		
		public TickerBuffer(int windowSize)
		{
			// Must be set before FillWindow, which reads it to know how many rows to create.
			_windowSize = windowSize;
			FillWindow();
			// The handler is attached here, but ticks only arrive after StartFeed.
			updateTimer.Tick += new EventHandler(timer_Tick);
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public TickerBuffer()
			: this(100) // Default Size
		{
			
		}
		/// <summary>
		/// Returns a random change between -5.00 and 5.00. NextDouble is in [0, 1), so for example
		/// 0.73456 gives 7.3456 - 5 = 2.3456, which Math.Round turns into 2.35. Decimal rounding
		/// defaults to round-half-to-even.
		/// </summary>
		private decimal GetRoundedRandom()
		{
			return Math.Round((decimal)rand.NextDouble() * 10 - 5, 2);
		}
		#endregion

		#region Data Manipulation

		/// <summary>
		/// Adds a new order and updates every order in the buffer with new values.
		/// </summary>
		void timer_Tick(object sender, EventArgs e)
		{
			// Adds a row on every tick and never removes one, so Count grows by one per tick. With
			// the default 100 rows there are 110 after ten ticks.
			_dataSource.Add(Order.Initialize());
			for (int i = 0; i < _dataSource.Count; i++)
			{

				currentlyUpdatedOrder = _dataSource[i];
				// Each tick adds 100 to Size, adds 1 to Filled and subtracts 1 from Remain.
				currentlyUpdatedOrder.Size += 100;
				currentlyUpdatedOrder.Filled += 1;
				currentlyUpdatedOrder.Remain -= 1;
				// Keeps Remain from going below zero. Once it reaches zero the row stays "Filled"
				// on every later tick, because the next decrement is clamped back to zero again.
				if (currentlyUpdatedOrder.Remain <= 0)
				{
					currentlyUpdatedOrder.Remain = 0;
					currentlyUpdatedOrder.Status = "Filled";
				}
				else
				{
					currentlyUpdatedOrder.Status = "Partial";
				}
				// Every column gets its own random change, so the columns drift apart.
				currentlyUpdatedOrder.ColumnA += GetRoundedRandom();
				currentlyUpdatedOrder.ColumnB += GetRoundedRandom();
				currentlyUpdatedOrder.ColumnC += GetRoundedRandom();
				currentlyUpdatedOrder.ColumnD += GetRoundedRandom();
				currentlyUpdatedOrder.ColumnE += GetRoundedRandom();
				currentlyUpdatedOrder.ColumnF += GetRoundedRandom();
				currentlyUpdatedOrder.ColumnG += GetRoundedRandom();
				currentlyUpdatedOrder.ColumnH += GetRoundedRandom();
				currentlyUpdatedOrder.ColumnI += GetRoundedRandom();
				currentlyUpdatedOrder.ColumnJ += GetRoundedRandom();
				currentlyUpdatedOrder.ColumnK += GetRoundedRandom();
				currentlyUpdatedOrder.ColumnL += GetRoundedRandom();
				currentlyUpdatedOrder.ColumnM += GetRoundedRandom();
				currentlyUpdatedOrder.ColumnN += GetRoundedRandom();
				currentlyUpdatedOrder.ColumnO += GetRoundedRandom();
				currentlyUpdatedOrder.ColumnP += GetRoundedRandom();
				currentlyUpdatedOrder.ColumnQ += GetRoundedRandom();
				currentlyUpdatedOrder.ColumnR += GetRoundedRandom();
				currentlyUpdatedOrder.ColumnS += GetRoundedRandom();
				currentlyUpdatedOrder.ColumnT += GetRoundedRandom();
				currentlyUpdatedOrder.ColumnU += GetRoundedRandom();
				currentlyUpdatedOrder.ColumnV += GetRoundedRandom();
				currentlyUpdatedOrder.ColumnW += GetRoundedRandom();
				currentlyUpdatedOrder.ColumnX += GetRoundedRandom();
				currentlyUpdatedOrder.ColumnY += GetRoundedRandom();
				currentlyUpdatedOrder.ColumnZ += GetRoundedRandom();

				currentlyUpdatedOrder.ColumnAA += GetRoundedRandom();
				currentlyUpdatedOrder.ColumnAB += GetRoundedRandom();
				currentlyUpdatedOrder.ColumnAC += GetRoundedRandom();
				currentlyUpdatedOrder.ColumnAD += GetRoundedRandom();
				currentlyUpdatedOrder.ColumnAE += GetRoundedRandom();
				currentlyUpdatedOrder.ColumnAF += GetRoundedRandom();
				currentlyUpdatedOrder.ColumnAG += GetRoundedRandom();
				currentlyUpdatedOrder.ColumnAH += GetRoundedRandom();
				currentlyUpdatedOrder.ColumnAI += GetRoundedRandom();
				currentlyUpdatedOrder.ColumnAJ += GetRoundedRandom();
				currentlyUpdatedOrder.ColumnAK += GetRoundedRandom();
				currentlyUpdatedOrder.ColumnAL += GetRoundedRandom();
				currentlyUpdatedOrder.ColumnAM += GetRoundedRandom();
				currentlyUpdatedOrder.ColumnAN += GetRoundedRandom();
				currentlyUpdatedOrder.ColumnAO += GetRoundedRandom();
				currentlyUpdatedOrder.ColumnAP += GetRoundedRandom();
				currentlyUpdatedOrder.ColumnAQ += GetRoundedRandom();
				currentlyUpdatedOrder.ColumnAR += GetRoundedRandom();
				currentlyUpdatedOrder.ColumnAS += GetRoundedRandom();
				currentlyUpdatedOrder.ColumnAT += GetRoundedRandom();
				currentlyUpdatedOrder.ColumnAU += GetRoundedRandom();
				currentlyUpdatedOrder.ColumnAV += GetRoundedRandom();
				currentlyUpdatedOrder.ColumnAW += GetRoundedRandom();
				currentlyUpdatedOrder.ColumnAX += GetRoundedRandom();
				currentlyUpdatedOrder.ColumnAY += GetRoundedRandom();
				currentlyUpdatedOrder.ColumnAZ += GetRoundedRandom();

				currentlyUpdatedOrder.ColumnBA += GetRoundedRandom();
				currentlyUpdatedOrder.ColumnBB += GetRoundedRandom();
				currentlyUpdatedOrder.ColumnBC += GetRoundedRandom();
				currentlyUpdatedOrder.ColumnBD += GetRoundedRandom();
				currentlyUpdatedOrder.ColumnBE += GetRoundedRandom();
				currentlyUpdatedOrder.ColumnBF += GetRoundedRandom();
				currentlyUpdatedOrder.ColumnBG += GetRoundedRandom();
				currentlyUpdatedOrder.ColumnBH += GetRoundedRandom();
				currentlyUpdatedOrder.ColumnBI += GetRoundedRandom();
				currentlyUpdatedOrder.ColumnBJ += GetRoundedRandom();
				currentlyUpdatedOrder.ColumnBK += GetRoundedRandom();
				currentlyUpdatedOrder.ColumnBL += GetRoundedRandom();
				currentlyUpdatedOrder.ColumnBM += GetRoundedRandom();
				currentlyUpdatedOrder.ColumnBN += GetRoundedRandom();
				currentlyUpdatedOrder.ColumnBO += GetRoundedRandom();
				currentlyUpdatedOrder.ColumnBP += GetRoundedRandom();
				currentlyUpdatedOrder.ColumnBQ += GetRoundedRandom();
				currentlyUpdatedOrder.ColumnBR += GetRoundedRandom();
				currentlyUpdatedOrder.ColumnBS += GetRoundedRandom();
				currentlyUpdatedOrder.ColumnBT += GetRoundedRandom();
				currentlyUpdatedOrder.ColumnBU += GetRoundedRandom();
				currentlyUpdatedOrder.ColumnBV += GetRoundedRandom();
				currentlyUpdatedOrder.ColumnBW += GetRoundedRandom();
				currentlyUpdatedOrder.ColumnBX += GetRoundedRandom();
				currentlyUpdatedOrder.ColumnBY += GetRoundedRandom();
				currentlyUpdatedOrder.ColumnBZ += GetRoundedRandom();


				currentlyUpdatedOrder.Type = Order.RandomType();

				// Raise One notifications
				if (IsPropertyThrottleActivated)
                    currentlyUpdatedOrder.RaisePropertyChanged(String.Empty);
			}
			// Sent once, after all rows are updated, as a single Reset. Listeners re-read the
			// whole list instead of getting one add event and one change event per row.
			if (IsCollectionChangedActivated)
				RaiseCollectionChanged();
		} 
        #endregion
        /// <summary>
		/// Starts the feed timer.
		/// </summary>
		public void StartFeed()
		{
			// Ticks begin one interval after this call, not straight away.
			updateTimer.Start();
		}
		/// <summary>
		/// Stops the feed timer.
		/// </summary>
		public void StopFeed()
		{
			updateTimer.Stop();
		}

		#region Public Methods
		/// <summary>
		/// Populates the Buffer.
		/// </summary>
		public void FillWindow()
		{
			// Clears first, so calling this again rebuilds the list with _windowSize new rows
			// instead of adding to it.
			_dataSource.Clear();

			for (int index = 0; index < _windowSize; index++)
			{
				_dataSource.Add(Order.Initialize());
			}
		}

		/// <summary>
		/// Returns the enumerator for the underlying list.
		/// </summary>
		/// <returns></returns>
		public IEnumerator GetEnumerator()
		{
			return _dataSource.GetEnumerator();
		}


		#endregion

		#region Events

		#region INotifyCollectionChanged Members

		/// <summary>
		/// Occurs when the collection has changed.
		/// </summary>
		public event NotifyCollectionChangedEventHandler CollectionChanged;
		/// <summary>
		/// Raise the event programatically from the app
		/// </summary>
		public void RaiseCollectionChanged()
		{
			// This is the only place the buffer's CollectionChanged event is raised. Calls made
			// through the IList members raise nothing on their own.
			if (CollectionChanged != null)
				CollectionChanged(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
		}
		#endregion
		#endregion

		#region IList Members

		/// <summary>
		/// Follows the IList rule: returns the new row's index. Anything that is not an Order is
		/// ignored and returns -1.
		/// </summary>
		int IList.Add(object value)
		{
			if (value is Order)
			{
				_dataSource.Add(value as Order);
				return _dataSource.Count - 1;
			}
			return -1;
		}

		void IList.Clear()
		{
			_dataSource.Clear();
		}

		/// <summary>
		/// Anything that is not an Order reports false without searching the list.
		/// </summary>
		bool IList.Contains(object value)
		{
			if (value is Order)
				return _dataSource.Contains(value as Order);
			return false;
		}

		int IList.IndexOf(object value)
		{
			if (value is Order)
				return _dataSource.IndexOf(value as Order);
			return -1;
		}

		/// <summary>
		/// Rows can only be added at the end of the list.
		/// </summary>
		void IList.Insert(int index, object value)
		{
			throw new NotSupportedException();
		}

		bool IList.IsFixedSize
		{
			get { return false; }
		}

		bool IList.IsReadOnly
		{
			get { return true; }
		}

		/// <summary>
		/// Anything that is not an Order, or a row not in the list, is ignored without error.
		/// </summary>
		void IList.Remove(object value)
		{
			if (value is Order)
				_dataSource.Remove(value as Order);
		}

		/// <summary>
		/// An index past the end is ignored. A negative index still reaches the inner collection,
		/// which throws ArgumentOutOfRangeException.
		/// </summary>
		void IList.RemoveAt(int index)
		{
			if (index < _dataSource.Count)
				_dataSource.RemoveAt(index);
		}

		/// <summary>
		/// The getter throws ArgumentOutOfRangeException for an index that is out of range. The
		/// setter ignores anything that is not an Order.
		/// </summary>
		public object this[int index]
		{
			get
			{
				return _dataSource[index];
			}
			set
			{
				if (value is Order)
					_dataSource[index] = (Order)value;
			}
		}

		#endregion        

		#region ICollection Members

		/// <summary>
		/// Writes rows one after another starting at the given index. If the array is too short,
		/// Array.SetValue throws partway through and leaves the earlier slots already written.
		/// </summary>
		public void CopyTo(Array array, int index)
		{
			foreach (Order source in _dataSource)
				array.SetValue(source, index++);
		}

		public int Count
		{
			get { return _dataSource.Count; }
		}

		public bool IsSynchronized
		{
			get { return false; }
		}

		public object SyncRoot
		{
			// Uses the inner collection's lock object, so callers that lock on SyncRoot lock the
			// same object as code locking the inner list.
			get { return ((ICollection)_dataSource).SyncRoot; }
		}

		#endregion
	}
}
