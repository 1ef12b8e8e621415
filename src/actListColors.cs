/*
 * Shows either the full reference palette or the user's saved colours, chosen by the "title" extra
 * of the intent. The reference list uses a plain ListView. The user list uses a swipe list whose
 * dismiss gesture deletes entries from cMixer.usrColors, saves the file and rebuilds the screen.
 * SetColor hands three slider positions back to the mixer activity through cMixer.context and
 * closes this screen.
 */
using System;
using System.Text;
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Content;
using Android.Graphics;
using FortySevenDeg.SwipeListView;
using Android.Util;

namespace Talnovel
{
    [Activity(Label = "", ParentActivity = typeof(actMixer))]
    public class actListColors : MenuActivity
    {
        ListView lvColors;
        SwipeListView nmColors;

        CustomAdapter adapter;
        Bundle _bundle;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            _bundle = bundle;
            SetContentView(Resource.Layout.ListColors);

            int title = Intent.GetIntExtra("title", Resource.String.AllColors);
            FindViewById<TextView>(Resource.Id.actTitle).Text = this.Resources.GetString(title);

            lvColors = FindViewById<ListView>(Resource.Id.lvColors);
            nmColors = FindViewById<SwipeListView>(Resource.Id.nmColors);
            // If the title matches neither string, no adapter is set and both lists keep the
            // visibility given in the layout.
            if (title == Resource.String.AllColors)
            {
                adapter = new CustomAdapter(this, cMixer.nmColors);
                lvColors.Adapter = adapter;
                lvColors.Visibility = ViewStates.Visible;
                nmColors.Visibility = ViewStates.Invisible;
            }
            if (title == Resource.String.CustomColors)
            {
                nmColors.SwipeListViewListener = SetupListener();

                adapter = new CustomAdapter(this, cMixer.usrColors);
                nmColors.Adapter = adapter;
                nmColors.Visibility = ViewStates.Visible;
                lvColors.Visibility = ViewStates.Invisible;
            }
        }
        public void RemoveThisItem(int position)
        {
            cMixer.usrColors.RemoveAt(position);
            cMixer.SaveUserColors();
            // Running OnCreate again reloads the layout and builds a fresh adapter over the
            // shortened list.
            OnCreate(_bundle);
        }
        SwipeListViewListener SetupListener()
        {
            SwipeListViewListener listener = new SwipeListViewListener();
            listener.OnDismiss = (reverseSortedPosition) =>
            {
                // Each dismissed position gets its own removal, save and rebuild.
                foreach (int position in reverseSortedPosition)
                {
                    RemoveThisItem(position);
                }
            };
            return listener;
        }
        public void SetColor(int ky, int kb, int km)
        {
            cMixer.context.SetPositions(ky, kb, km);
            Finish();
        }
    }
}
