/*
 * Keeps a back-stack of visited URLs for NavigationManager. MauiNavigateTo records the current URL
 * before moving on. MauiNavigateBack drops entries matching the current page and opens the one
 * left on top, and Clear empties the stack. The list is one static field, so every caller shares
 * it for the life of the process, and it records only navigations made through MauiNavigateTo.
 */
using Microsoft.AspNetCore.Components;
using System.Collections.Generic;

namespace Web.Rcl.Extension
{
    public static class NavigationManagerExtension
    {
        public static void MauiNavigateTo(this NavigationManager navigationManager, string nextUrl, bool forceLoad = false)
        {
            string currentUrl = navigationManager.Uri;
            // The current URL is compared with ?tab=0..3 and ?tabs=0..3 removed, but it is stored
            // unchanged. For example, with /a on top, a move from /a?tab=1 adds nothing.
            if (UrList.LastOrDefault() != currentUrl.Replace("?tab=0", "").Replace("?tabs=0", "")
                .Replace("?tab=1", "").Replace("?tabs=1", "")
                .Replace("?tab=2", "").Replace("?tabs=2", "")
                .Replace("?tab=3", "").Replace("?tabs=3", ""))
                UrList.Add(currentUrl);
            navigationManager.NavigateTo(nextUrl, forceLoad);
        }

        public static void Clear(this NavigationManager navigationManager)
        {
            UrList.Clear();
        }

        public static void MauiNavigateBack(this NavigationManager navigationManager, bool swipeLeft = false)
        {
            string nextUrl = UrList.LastOrDefault();
            //防止登录被返回（防止闪屏短时间内进入之前的页面）
            string currentUrl = navigationManager.Uri;
            // Back is then a no-op, and the Login entry stays on top of the list.
            if (nextUrl != null && nextUrl.Contains("Login"))
            {
                return;
            }
            //当前页面为激活或租赁页面时，左滑不返回，防止闪屏
            if (currentUrl.Contains("FilterActivate") || currentUrl.Contains("lease/from"))
            {
                if (swipeLeft)
                    return;
            }
            if (!string.IsNullOrEmpty(nextUrl))
            {
                // Drops top entries that equal the current page once tab queries are removed,
                // stopping at index 1 so one entry always remains. For example, from /a with
                // [/home, /a, /a?tab=2], both /a entries go, and /home is opened but kept in the
                // list.
                for (int i = UrList.Count - 1; i > 0; i--)
                {
                    if (currentUrl.Replace("?tab=0", "").Replace("?tabs=0", "")
                        .Replace("?tab=1", "").Replace("?tabs=1", "")
                        .Replace("?tab=2", "").Replace("?tabs=2", "")
                        .Replace("?tab=3", "").Replace("?tabs=3", "") != nextUrl?.Replace("?tab=0", "").Replace("?tabs=0", "")
                        .Replace("?tab=1", "").Replace("?tabs=1", "")
                        .Replace("?tab=2", "").Replace("?tabs=2", "")
                        .Replace("?tab=3", "").Replace("?tabs=3", ""))
                        break;
                    UrList.RemoveAt(UrList.Count - 1);
                    nextUrl = UrList.LastOrDefault();
                }
                navigationManager.NavigateTo(nextUrl, replace: false);
            }
        }

        public static List<string> UrList = new List<string>();
    }
}
