/*
 * Feeds a list of named colors into an Android list view, inflating a fresh row for each position.
 * Each NamedColor keeps its own OutputView, which is built the first time the color is shown,
 * using the color's three alpha fractions. That view then moves into whichever row currently shows
 * the color. Tapping a row's color area sends the color's kY, kB and kM values back to the hosting
 * activity, which must be an actListColors or the cast fails on click.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;

namespace Talnovel
{
	public class CustomAdapter : BaseAdapter<NamedColor>
	{
		MenuActivity activity;
		List<NamedColor> colors;
		TextView tvColor;
		RelativeLayout rlColorView;

		public CustomAdapter(MenuActivity _activity, List<NamedColor> _colors)
		{
			activity = _activity;
			colors = _colors;
		}

		// Кол-во элементов в спике
		public override int Count
		{
			get { return colors.Count; }
		}

		// Какой элемент в позиции
		public override NamedColor this[int index]
		{
			get { return colors[index]; }
		}

		// Как идентифицировать элемент?
		public override long GetItemId(int position)
		{
			// Row ids come from the item's hash code, so they are unique only as far as those hash
			// codes are.
			return colors[position].GetHashCode();
		}

		// Что отобразаить в конкретном View?
		public override View GetView(int position, View convertView, ViewGroup parent)
		{
			//Загружаем разметку для каждого элемента списка
			View view = activity.LayoutInflater.Inflate(Resource.Layout.ListColorItem, parent, false);

			tvColor = view.FindViewById<TextView>(Resource.Id.tvColor);
			rlColorView = view.FindViewById<RelativeLayout>(Resource.Id.rlColorView);

			// Если еще картинка не загружена - создаем ее
			if (colors [position].view == null) {
				colors[position].view = new OutputView(activity, Resource.Drawable.Placeholder, 0, 0);
				// The fraction is scaled to a byte, so 0.5 gives 127.5, which Convert.ToByte
				// rounds to 128. A fraction outside 0 to 1 makes Convert.ToByte throw.
				colors [position].view.kY = Convert.ToByte(255*colors [position].alphY);
				colors [position].view.kB = Convert.ToByte(255*colors [position].alphB);
				colors[position].view.kM = Convert.ToByte(255*colors [position].alphM);
			}

			// Помещаем картинку цвета в контейнер
			if (colors [position].view.Parent != rlColorView) {
				if (colors [position].view.Parent != null) {
					((RelativeLayout)colors [position].view.Parent).RemoveView (colors [position].view);
				}
				rlColorView.RemoveAllViews ();
				rlColorView.AddView (colors [position].view);
				colors [position].view.LayoutParameters.Height = ViewGroup.LayoutParams.WrapContent;
				colors [position].view.LayoutParameters.Width = ViewGroup.LayoutParams.MatchParent;
				colors [position].view.SetImageResource(Resource.Drawable.Placeholder);
			}
			tvColor.Text = colors[position].name;

			// Ставим шрифты
			tvColor.Typeface = cMixer.GetFont(activity);

			// Событие нажатия на цвет
			if (!rlColorView.HasOnClickListeners) {
				rlColorView.Click += (s, e) => {
					((actListColors)activity).SetColor(colors [position].kY, colors [position].kB, colors [position].kM);
				};
			}
			return view;
		}
	}
}
