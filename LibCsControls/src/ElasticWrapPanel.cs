/*
 * Lays out children in a grid of Columns columns and as many rows as the visible children need,
 * scaling every cell to one shared size that fits the final space. MeasureOverride can first
 * equalise children by measuring them (or the content of item containers) unconstrained and giving
 * them explicit Width and Height equal to the largest size. It then measures each child at one
 * cell's share of the space and records the largest desired size. ArrangeOverride reuses that size
 * and the rows and columns computed during measure, so it depends on measure having run first.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using LibCsBaseControls.Helpers;

namespace LibCsControls
{
    /// <summary>
    /// Implements INotifyPropertyChanged alongside its dependency properties, so the three
    /// read-only values also raise PropertyChanged when the panel sets them.
    /// </summary>
    public class ElasticWrapPanel : Panel, INotifyPropertyChanged
    {
        #region Public properties

        /// <summary>
        /// Fixed column count, validated to be at least 1 and defaulting to 3; changing it triggers
        /// a new measure pass.
        /// </summary>
        public int Columns
        {
            get { return (int) GetValue(ColumnsProperty); }
            set { SetValue(ColumnsProperty, value); }
        }

        /// <summary>
        /// When true, measure gives children (or their content) explicit sizes equal to the largest
        /// natural child size, so all cells start out equal.
        /// </summary>
        public bool AllowResize
        {
            get { return (bool) GetValue(AllowResizeProperty); }
            set { SetValue(AllowResizeProperty, value); }
        }

        /// <summary>
        /// The Height and Width flags are tested separately to choose which dimensions the resize
        /// pass overwrites.
        /// </summary>
        public ResizeMode ResizeMode
        {
            get { return (ResizeMode) GetValue(ResizeModeProperty); }
            set { SetValue(ResizeModeProperty, value); }
        }

        /// <summary>
        /// Read-only from outside; set to NaN at the start of measure, then to the largest measured
        /// width, and after arrange to the scaled cell width.
        /// </summary>
        public double MaxChildWidth
        {
            get { return (double) GetValue(MaxChildWidthProperty); }
            private set
            {
                SetValue(MaxChildWidthPropertyKey, value);
                OnPropertyChanged("MaxChildWidth");
            }
        }

        public double MaxChildHeight
        {
            get { return (double) GetValue(MaxChildHeightProperty); }
            private set
            {
                SetValue(MaxChildHeightPropertyKey, value);
                OnPropertyChanged("MaxChildHeight");
            }
        }

        /// <summary>
        /// Set to true at the start of a measure pass that has children and cleared at the end of
        /// ArrangeOverride; neither pass touches it when there are no children.
        /// </summary>
        public bool RenderInProgress
        {
            get { return (bool) GetValue(RenderInProgressProperty); }
            private set
            {
                SetValue(RenderInProgressPropertyKey, value);
                OnPropertyChanged("RenderInProgress");
            }
        }

        #endregion

        #region Constructors

        public ElasticWrapPanel()
        {
        }

        #endregion

        #region Protected and private methods

        /// <summary>
        /// Returns the available size with any infinite dimension replaced by the largest desired
        /// child size times the columns or rows; e.g. infinite width, widest child 80 and 3 columns
        /// gives 240.
        /// </summary>
        protected override Size MeasureOverride(Size AvailableSize)
        {
            if (InternalChildren.Count == 0) return new Size(0, 0);

            RenderInProgress = true;
            MaxChildWidth = double.NaN;
            MaxChildHeight = double.NaN;

            // Recomputes m_Columns and m_Rows from the visible children before they are used for
            // the cell size below.
            UpdateArrange();

            // Each child's measure constraint is one cell's share, e.g. 300 wide over 3 columns
            // gives 100; an infinite available dimension stays infinite.
            var size = new Size(AvailableSize.Width/m_Columns, AvailableSize.Height/m_Rows);

            m_maxChildDesiredWidth = 0;
            m_maxChildDesiredHeight = 0;

            var CanApply = true;

            var MaxIndividualWidth = 0d;
            var MaxIndividualHeight = 0d;

            // First pass: measure unconstrained to find the largest natural width and height among
            // the children.
            if (AllowResize)
            {
                for (int i = 0, Count = InternalChildren.Count;
                    InternalChildren.Count != 0 && i < Count;
                    ++i)
                {
                    var child = InternalChildren[i] as FrameworkElement;
                    if (child != null)
                    {
                        if (IsItemsHost && child is ContentControl)
                        {
                            var contentControl = child as ContentControl;
                            var ContentPending = false;
                            // For item containers the content is measured instead of the
                            // container; if the helper reports the content as pending, the loop
                            // stops and CanApply becomes false so no child is resized in this
                            // pass, and the supplied callback requests another measure.
                            child = ContentControlHelper.GetContentControlContent(contentControl,
                                __ => InvalidateMeasure(), out ContentPending);
                            if (ContentPending)
                            {
                                CanApply = false;
                                break;
                            }
                        }
                        child.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
                        MaxIndividualWidth = UpdateMaximum(child.DesiredSize.Width, MaxIndividualWidth);
                        MaxIndividualHeight = UpdateMaximum(child.DesiredSize.Height, MaxIndividualHeight);
                    }
                }
                MaxChildWidth = MaxIndividualWidth;
                MaxChildHeight = MaxIndividualHeight;
            }

            var MinChildWidth = double.PositiveInfinity;
            var MinChildHeight = double.PositiveInfinity;


            // Second pass: apply the equal sizes, then measure every child at the cell size and
            // track the largest desired size that arrange will use.
            for (int i = 0, Count = InternalChildren.Count;
                    InternalChildren.Count != 0 && i < Count;
                    ++i)
            {
                var fe = (InternalChildren[i] as FrameworkElement);
                // When the panel hosts items, the resize target is the element inside the
                // container's ContentPresenter, or the container's Content when no presenter is
                // found, otherwise the container itself.
                if (fe != null && IsItemsHost)
                {
                    var contentControl = fe as ContentControl;
                    if (contentControl != null)
                    {
                        var contentPresenter = contentControl.FindVisualChild<ContentPresenter>();
                        if (contentPresenter != null)
                        {
                            var child = contentPresenter.FindVisualChild();
                            if (child != null)
                            {
                                fe = child;
                            }
                        }
                        else
                        {
                            var content = contentControl.Content as FrameworkElement;
                            if (content != null)
                            {
                                fe = content;
                            }
                        }
                    }
                }

                if (AllowResize)
                {
                    if (CanApply)
                    {
                        if ((ResizeMode & ResizeMode.Height) == ResizeMode.Height)
                        {
                            // Sizes within Epsilon (1) of the maximum are left alone; e.g. a
                            // desired height of 99.5 against 100 keeps its own size, while 90 gets
                            // Height 100.
                            if (Math.Abs(fe.DesiredSize.Height - MaxIndividualHeight) > Epsilon)
                                fe.Height = MaxIndividualHeight;
                        }
                        if ((ResizeMode & ResizeMode.Width) == ResizeMode.Width)
                        {
                            if (
                                Math.Abs(fe.DesiredSize.Width - MaxIndividualWidth) > Epsilon)
                                fe.Width = MaxIndividualWidth;
                        }
                    }
                }

                // The container itself, not the resolved content, is measured here, so the maxima
                // below are container sizes.
                var Child = InternalChildren[i];
                Child.Measure(size);
                m_maxChildDesiredWidth = UpdateMaximum(Child.DesiredSize.Width, m_maxChildDesiredWidth);
                m_maxChildDesiredHeight = UpdateMaximum(Child.DesiredSize.Height, m_maxChildDesiredHeight);
                MinChildWidth = UpdateMinimum(Child.DesiredSize.Width, MinChildWidth);
                MinChildHeight = UpdateMinimum(Child.DesiredSize.Height, MinChildHeight);
            }

            // The MaxChild properties now report the measured maxima that arrange will scale.
            MaxChildWidth = m_maxChildDesiredWidth;
            MaxChildHeight = m_maxChildDesiredHeight;

            if (double.IsInfinity(AvailableSize.Width))
                AvailableSize.Width = m_maxChildDesiredWidth * m_Columns;
            if (double.IsInfinity(AvailableSize.Height))
                AvailableSize.Height = m_maxChildDesiredHeight * m_Rows;
            

            return AvailableSize;
        }

        /// <summary>
        /// Scales the measured largest child size by one factor so the whole grid fits FinalSize,
        /// spreads leftover space as equal gaps, and places the cells row by row.
        /// </summary>
        protected override Size ArrangeOverride(Size FinalSize)
        {
            if (InternalChildren.Count == 0) return new Size(0, 0);

            var ChildWidth = 0d;
            var ChildHeight = 0d;
            var PaddingX = 0d;
            var PaddingY = 0d;
            var GridSpaceX = 0d;
            var GridSpaceY = 0d;
            var Scale = 1d;
            // Compares aspect ratios to pick the tighter dimension; e.g. final 300x300, largest
            // child 100x50, 3 columns and 2 rows gives a natural grid of 300x100, 1 < 3, so Scale
            // = 300/300 = 1.
            if (FinalSize.Width/FinalSize.Height <
                m_maxChildDesiredWidth*m_Columns/(m_maxChildDesiredHeight*m_Rows))
            {
                Scale = FinalSize.Width/(m_maxChildDesiredWidth*m_Columns);
            }
            else
            {
                Scale = FinalSize.Height/(m_maxChildDesiredHeight*m_Rows);
            }
            // A zero largest size makes the division above NaN or infinite; the scale then becomes
            // 0, so every cell gets zero size.
            if (double.IsNaN(Scale) || double.IsInfinity(Scale))
                Scale = 0;
            ChildWidth = m_maxChildDesiredWidth*Scale;
            ChildHeight = m_maxChildDesiredHeight*Scale;

            // Leftover space is split into columns+1 (or rows+1) gaps so padding sits before,
            // between and after the cells; in the example PaddingX = 0/4 = 0 and PaddingY = (300 -
            // 100)/3 ≈ 66.7.
            PaddingX = FinalSize.Width - (ChildWidth*m_Columns);
            PaddingY = FinalSize.Height - (ChildHeight*m_Rows);
            PaddingX = PaddingX/(m_Columns + 1);
            PaddingY = PaddingY/(m_Rows + 1);

            GridSpaceX = ChildWidth + PaddingX;
            GridSpaceY = ChildHeight + PaddingY;

            var used = ChildWidth*m_Columns + PaddingX*(m_Columns + 1);
            Math.Abs(used - FinalSize.Width);
            used = ChildHeight*m_Rows + PaddingY*(m_Rows + 1);
            Math.Abs(used - FinalSize.Height);

            // After arrange the MaxChild properties report the scaled cell size instead of the
            // measured one.
            MaxChildWidth = ChildWidth;
            MaxChildHeight = ChildHeight;

            var position = new Rect(PaddingX, PaddingY, ChildWidth, ChildHeight);

            // Every child gets the same cell size; a collapsed child is arranged at the current
            // slot but does not advance, so the next visible child takes that slot.
            foreach (UIElement Child in InternalChildren)
            {
                Child.Arrange(position);
                if (Child.Visibility != Visibility.Collapsed)
                {
                    position.X += GridSpaceX;
                    // dX is the width left after the following cell and its padding; the row wraps
                    // when that would overshoot by more than Epsilon. In the example, after the
                    // first cell X = 100 and dX = 100, but after the third X = 300 and dX = -100,
                    // so the next row starts at PaddingX.
                    var dX = -(position.X + GridSpaceX - FinalSize.Width);
                    if (dX < -Epsilon)
                    {
                        position.Y += GridSpaceY;
                        position.X = PaddingX;
                    }
                }
            }

            // Cleared only here, so a measure pass with no following arrange leaves it true.
            RenderInProgress = false;
            return FinalSize;
        }

        /// <summary>
        /// Rows come from the column count and the number of non-collapsed children, rounded up;
        /// e.g. 7 visible children and 3 columns give (7 + 3 - 1) / 3 = 3 rows. With no visible
        /// children the count is treated as 1, so rows never become 0. The square-layout branch
        /// runs only when the column count is not positive.
        /// </summary>
        private void UpdateArrange()
        {
            m_Columns = Columns;
            m_Rows = 0;

            if (m_Rows == 0 || m_Columns == 0)
            {
                int countInternalVisible = 0;
                for (int i = 0, Count = InternalChildren.Count; i < Count; i++)
                {
                    UIElement child = InternalChildren[i];
                    if (child.Visibility != Visibility.Collapsed)
                        countInternalVisible++;
                }
                if (countInternalVisible == 0) //make grid not 0x0
                    countInternalVisible = 1;

                //determin rows and columns, that arent fixed
                //they are based on trying to make a square layout
                if (m_Rows == 0)
                {
                    if (m_Columns > 0)
                    {
                        m_Rows = (countInternalVisible + m_Columns - 1) / m_Columns; //round up
                    }
                    else
                    {
                        //rows and columns are both auto-determin
                        //try and make it square
                        m_Rows = (int)Math.Sqrt(countInternalVisible);
                        if (m_Rows * m_Rows < countInternalVisible)
                            m_Rows++;
                        m_Columns = m_Rows;
                    }
                }
                else
                {
                    //just columns are auto determined
                    if (m_Columns == 0)
                        m_Columns = (countInternalVisible + m_Rows - 1) / m_Rows; //round up
                }
            }
        }

        /// <summary>
        /// Fits Rect's aspect ratio into Outer with floored sizes: for Rect 4x2 in Outer 100x100
        /// the height-bound width is 200 and the width-bound height is 50; with Max and 200 &gt;=
        /// 100 the result is 100x50, otherwise 200x100.
        /// </summary>
        private static Size ScaleRect(Size Rect, Size Outer, bool Max = true)
        {
            var width = Outer.Height*Rect.Width/Rect.Height;
            var height = Outer.Width*Rect.Height/Rect.Width;
            width = Math.Floor(width);
            height = Math.Floor(height);
            return Max && width >= Outer.Width ? new Size(Outer.Width, height) : new Size(width, Outer.Height);
        }

        /// <summary>
        /// Comparisons with NaN are false, so a NaN value never replaces the current maximum, and a
        /// NaN current maximum is always kept; UpdateMinimum behaves the same way.
        /// </summary>
        private static double UpdateMaximum(double CurrentValue, double CurrentMaximum)
        {
            return CurrentMaximum < CurrentValue ? CurrentValue : CurrentMaximum;
        }

        private static double UpdateMinimum(double CurrentValue, double CurrentMinimum)
        {
            return CurrentMinimum > CurrentValue ? CurrentValue : CurrentMinimum;
        }

        /// <summary>
        /// Chooses between elements by the Comparer's value; a null current maximum is always
        /// replaced, and on a tie the current one is kept.
        /// </summary>
        private static FrameworkElement UpdateMaximum(FrameworkElement CurrentValue,
            FrameworkElement CurrentMaximum, Func<FrameworkElement, double> Comparer)
        {
            return CurrentMaximum != null && !(Comparer(CurrentMaximum) < Comparer(CurrentValue))
                ? CurrentMaximum
                : CurrentValue;
        }

        /// <summary>
        /// Mirror of the maximum overload: a null current minimum is replaced, and on a tie the
        /// current one is kept.
        /// </summary>
        private static FrameworkElement UpdateMinimum(FrameworkElement CurrentValue,
            FrameworkElement CurrentMinimum, Func<FrameworkElement, double> Comparer)
        {
            return CurrentMinimum != null && !(Comparer(CurrentMinimum) > Comparer(CurrentValue))
                ? CurrentMinimum
                : CurrentValue;
        }

        /// <summary>
        /// Validation callback for Columns: values below 1 are rejected, so WPF throws when such a
        /// value is set and UpdateArrange never divides by zero columns.
        /// </summary>
        private static bool ValidateColumns(object Value)
        {
            return (int) Value >= 1;
        }
        
        /// <summary>
        /// Requests a new measure pass, which reruns MeasureOverride and then ArrangeOverride.
        /// </summary>
        private void ContentPropertyChanged(ContentControl Control)
        {
            InvalidateMeasure();
        }

            #endregion

        #region Protected methods

        /// <summary>
        /// Copies the handler to a local first so a concurrent unsubscribe cannot change the
        /// delegate between the null check and the call.
        /// </summary>
        protected virtual void OnPropertyChanged(string PropertyName)
        {
            var handler = m_PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(PropertyName));
        }

        #endregion

        #region DependencyProperties

        /// <summary>
        /// AffectsMeasure makes any change rerun MeasureOverride, which also recalculates the rows.
        /// </summary>
        public static readonly DependencyProperty ColumnsProperty =
            DependencyProperty.Register("Columns", typeof(int), typeof(ElasticWrapPanel),
            new FrameworkPropertyMetadata(3, FrameworkPropertyMetadataOptions.AffectsMeasure), ValidateColumns);

        public static readonly DependencyProperty AllowResizeProperty =
            DependencyProperty.Register("AllowResize", typeof(bool), typeof(ElasticWrapPanel),
            new FrameworkPropertyMetadata(true, FrameworkPropertyMetadataOptions.AffectsMeasure));

        public static readonly DependencyProperty ResizeModeProperty =
            DependencyProperty.Register("ResizeMode", typeof(ResizeMode), typeof(ElasticWrapPanel),
            new FrameworkPropertyMetadata(ResizeMode.Full, FrameworkPropertyMetadataOptions.AffectsMeasure));

        /// <summary>
        /// The key stays private so only this class can set the value, while the public
        /// DependencyProperty below allows reading and binding; the other two read-only properties
        /// follow the same pattern.
        /// </summary>
        private static readonly DependencyPropertyKey MaxChildWidthPropertyKey =
            DependencyProperty.RegisterReadOnly("MaxChildWidth", typeof(double), typeof(ElasticWrapPanel),
            new FrameworkPropertyMetadata(double.NaN));

        public static readonly DependencyProperty MaxChildWidthProperty = MaxChildWidthPropertyKey.DependencyProperty;

        private static readonly DependencyPropertyKey MaxChildHeightPropertyKey =
            DependencyProperty.RegisterReadOnly("MaxChildHeight", typeof(double), typeof(ElasticWrapPanel),
            new FrameworkPropertyMetadata(double.NaN));

        public static readonly DependencyProperty MaxChildHeightProperty = MaxChildHeightPropertyKey.DependencyProperty;

        private static readonly DependencyPropertyKey RenderInProgressPropertyKey =
            DependencyProperty.RegisterReadOnly("RenderInProgress", typeof(bool), typeof(ElasticWrapPanel),
            new FrameworkPropertyMetadata(false));

        public static readonly DependencyProperty RenderInProgressProperty =
            RenderInProgressPropertyKey.DependencyProperty;
        #endregion

        #region Private fields

        /// <summary>
        /// Starts as an empty delegate, so the field already holds a handler before anyone
        /// subscribes.
        /// </summary>
        private PropertyChangedEventHandler m_PropertyChanged = delegate { };

        /// <summary>
        /// Tolerance in layout units, shared by the resize check in measure and the wrap check in
        /// arrange.
        /// </summary>
        private const double Epsilon = 1;
        /// <summary>
        /// Rows and columns are computed by UpdateArrange during measure and reused by arrange.
        /// </summary>
        private int m_Rows;
        /// <summary>
        /// Largest desired child size from the last measure, which arrange uses as the basis for
        /// cell size and scaling.
        /// </summary>
        private double m_maxChildDesiredWidth = double.NaN;
        private double m_maxChildDesiredHeight = double.NaN;
        private int m_Columns;
        #endregion

        #region INotifyPropertyChanged implementation

        public event PropertyChangedEventHandler PropertyChanged
        {
            // Lock-free subscribe: combine the handler with a snapshot and store it only if the
            // field still holds that snapshot, otherwise retry with the value found.
            add
            {
                var initial = m_PropertyChanged;
                PropertyChangedEventHandler wt;
                do
                {
                    wt = initial;
                    var alt = (PropertyChangedEventHandler) Delegate.Combine(wt, value);
                    initial = System.Threading.Interlocked.CompareExchange(ref m_PropertyChanged, alt, wt);
                } while (initial != wt);
            }
            // Same compare-and-swap retry loop as add, using Delegate.Remove.
            remove
            {
                var initial = m_PropertyChanged;
                PropertyChangedEventHandler wt;
                do
                {
                    wt = initial;
                    var alt = (PropertyChangedEventHandler) Delegate.Remove(wt, value);
                    initial = System.Threading.Interlocked.CompareExchange(ref m_PropertyChanged, alt, wt);
                } while (initial != wt);
            }
        }


        #endregion
    }
}
