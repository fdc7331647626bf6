/*
 * Decides which pages of an image document begin a known form by locating the enabled recognition
 * points of each form's template (KFI) on the corresponding document pages.
 * CreateRouteFormsRecognitionOptions turns a route's recognition routes into an ordered list of
 * form types, skipping unusable ones, and RecogniseFormsInRoutingDocument proceeds only when that
 * list is non-empty. RecogniseFormsInDocument then treats every page as a possible start page and
 * tries the form types in order, calling RecogniseForm unrotated and, when the options allow,
 * rotated. One PointRecognition instance is shared by all those calls and disposed when the scan
 * ends. RecogniseForm matches only when every recognisable template page yields its minimum number
 * of found points.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PriraTor.Collections.Extensions;
using System.Drawing;
using System.Drawing.Imaging;
using Drarivan.ImagXpressSdk;
using GalmeVik.Common;
using PriraTor.Models;
using PriraTor.Settings.Models.Extensions;
using GalmeVik.Imaging;

namespace GalmeVik.Recognition
{
    static class FormsRecognitionUtil
    {
        /// <summary>
        /// Compares template page N with document page starting_page + N and returns true only when
        /// each recognisable template page up to the highest recognisable index reaches its minimum
        /// found-point count; template pages with no enabled recognition points are skipped.
        /// recognition_successful is false only when an exception was caught, so a false return
        /// with it still true just means no match. recognition_form_name is used only in the log
        /// message.
        /// </summary>
        public static bool RecogniseForm(PointRecognition point_recognition, string recognition_form_name, PriraTor.Models.Kfi recognition_kfi, 
            out bool recognition_successful, string file_path, int starting_page, int document_page_count, bool rotate_180, GalmeVik.Common.AppContext context)
        {
            bool result = false;
            try
            {
                recognition_successful = true;
                List<int> template_recognition_pages = GetRecognisableTemplatePageIndexes(recognition_kfi.TemplatePages).ToList();
                // Pages to recognise is the maximum template page index + 1
                int pages_to_compare = template_recognition_pages.Count > 0 ? template_recognition_pages.Max() + 1 : -1; // minimum pages to compare (from template pages defined)
                MireTo.DebugMessage($"Comparing document, starting at page {starting_page}, against KFI '{recognition_kfi.Name}'{(rotate_180 ? " (testing rotated)" : "")}");
                MireTo.DebugMessage("Recognisable page indexes = '" + string.Join(",", template_recognition_pages) + "'");
                MireTo.DebugMessage("Minimum pages required = " + pages_to_compare);
                
                // document_page_count is the number of pages from starting_page to the end of the
                // document, because the caller decrements it for each later start page, so this
                // rejects a template that would run past the last page.
                if (document_page_count >= pages_to_compare)
                {
                    bool matched = true;
                    // Pages are checked in order, and the method returns false at the first
                    // recognisable page that falls short, so pages after it are never cropped.
                    for (int page_index = 0; page_index < pages_to_compare && matched; page_index++)
                    {
                        KfiTemplatePage page = recognition_kfi.TemplatePages[page_index];
                        if (template_recognition_pages.Contains(page_index)) // If page has enabled recognition points, it can be recognised
                        {
                            MireTo.DebugMemoryUsage();
                            // A zero form-recognition minimum falls back to the page's general
                            // minimum, and the result is raised to at least 1; for example, 0 and
                            // 0 give 1, while 0 and 3 give 3.
                            int template_minimum_points = page.MinimumFormRecognitionPoints == 0 ? page.MinimumPoints : page.MinimumFormRecognitionPoints;
                            template_minimum_points = Math.Max(1, template_minimum_points);
                            List<KfiPoint> enabled_points = GetEnabledRecognitionPoints(page);
                            List<Point> recognition_form_points_found = new List<Point>();
                            bool continue_point_comparisons = true;
                            for (int i = 0; i < enabled_points.Count && continue_point_comparisons; i++)
                            {
                                KfiPoint template_point = enabled_points[i];
                                Point form_point = new Point();
                                string modified_file = "";
                                int calculated_pointedd = 0;
                                // The document page number is page_index + starting_page; with
                                // starting_page 3, template page 1 is looked for on document page
                                // 4. The ref arguments are filled by the call but are not read
                                // afterwards here.
                                Point found_point = point_recognition.CropAndGetPoint(page, template_point, i, file_path, page_index + starting_page, ref modified_file, ref calculated_pointedd, rotate_180, false, ref form_point, context.Lookups);
                                // A point counts as found only when both coordinates are non-zero,
                                // so a result with either coordinate equal to 0 is treated as not
                                // found.
                                if ((found_point.X != 0) && (found_point.Y != 0))
                                {
                                    recognition_form_points_found.Add(found_point);
                                }

                                // Break out of comparisons if any of these conditions are met
                                if (recognition_form_points_found.Count >= template_minimum_points)
                                {
                                    MireTo.DebugMessage($"Found minimum required points ({template_minimum_points}) on page #{page_index + 1}: Found={recognition_form_points_found.Count}; Total={enabled_points.Count}", MessageSeverity.InfoDetail);
                                    continue_point_comparisons = false;
                                }
                                else
                                {
                                    // Can we still find the minimum points required with the remaining points?
                                    int remaining_comparisons = enabled_points.Count - (i + 1);
                                    // Stops as soon as the minimum can no longer be reached: with
                                    // 5 enabled points, a minimum of 3 and none found after i = 2,
                                    // the 2 remaining points are fewer than the 3 still needed.
                                    if (remaining_comparisons < (template_minimum_points - recognition_form_points_found.Count))
                                    {
                                        MireTo.DebugMessage($"No enough points remaining ({remaining_comparisons}) to find minimum required points ({template_minimum_points}) on page #{page_index + 1}: Found={recognition_form_points_found.Count}; Total={enabled_points.Count}", MessageSeverity.InfoDetail);
                                        continue_point_comparisons = false;
                                    }
                                }
                            }
                            MireTo.DebugMemoryUsage();
                            // Falling short on any single recognisable page fails the whole form,
                            // regardless of later pages.
                            if (recognition_form_points_found.Count < template_minimum_points)
                            {
                                return false;
                            }
                        }
                    }
                    MireTo.DebugMessage("Recognised form " + recognition_form_name);
                    result = true;
                }
                // Still false here when the document has too few remaining pages for the template.
                return result;
            } catch (Exception ex)
            {
                // Reporting the failure through the out flag makes RecogniseFormsInDocument abort
                // the whole scan instead of moving on to the next form type.
                recognition_successful = false;
                MireTo.DebugError(ex);
                return result;
            }
        }

        // Create FormsRecognitionOptions using routes related to the routes recognition settings on the
        // PrimaryRoute
        public static FormsRecognitionOptions CreateRouteFormsRecognitionOptions(UserSettings user_settings, Route primary_route)
        {
            // Created before the try, so a caught exception still returns an options object, with
            // only the fields set before the failure.
            FormsRecognitionOptions recognition_options = new FormsRecognitionOptions();
            try
            {
                List<RecognitionFormType> recognition_form_types = new List<RecognitionFormType>();

                List<string> recognition_routes = primary_route.RecognitionRoutes.NonNull().ToList();
                // Walks the recognition routes from last to first, so form types are added, and
                // later tried, in the reverse of the listed order. A route is skipped with a
                // warning when it no longer exists, when its KFI no longer exists, or when that
                // KFI has no recognition points.
                for (int i = recognition_routes.Count - 1; i >= 0; i--)
                {
                    if (user_settings.Routes.ContainsName(recognition_routes[i]))
                    {
                        Route route_settings = user_settings.Routes[recognition_routes[i]];
                        
                        if (user_settings.Kfis.ContainsName(route_settings.KfiName))
                        {
                            if (user_settings.Kfis[route_settings.KfiName].HasRecognitionPoints())
                            {
                                recognition_form_types.Add(CreateRouteRecognitionFormType(route_settings));
                            } else
                            {
                                MireTo.DebugMessage(route_settings.KfiName + " KFI has no ID Points defined. Not included route " + recognition_routes[i] + " in forms recognition options", MessageSeverity.WarnNormal);
                            }
                        } else
                        {
                            MireTo.DebugMessage(route_settings.KfiName + " KFI no longer exists. Not included route " + recognition_routes[i] + " in forms recognition options", MessageSeverity.WarnNormal);
                        }
                    } else
                    {
                        MireTo.DebugMessage("Not including route " + recognition_routes[i] + " in forms recognition options as this route does not exists", MessageSeverity.WarnNormal);
                    }
                }

                recognition_options.RecognitionFormTypes = recognition_form_types.ToArray();
                // Rotation testing follows the primary route's own setting and applies to every
                // form type in the list.
                recognition_options.TestForRotatedPages = primary_route.RecognitionRotate;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }

            return recognition_options;
        }

        private static RecognitionFormType CreateRouteRecognitionFormType(Route route_settings)
        {
            // The struct is filled field by field; the route name becomes the form name, and the
            // KFI name is used later to look up the KFI in the user settings.
            RecognitionFormType form_type;
            form_type.RecognitionFormName = route_settings.Name;
            form_type.RecognitionFormKFI = route_settings.KfiName;

            return form_type;
        }

        // Recognise forms in an image file against Route's KFIs that have set 'ID Points'
        public static bool RecogniseFormsInRoutingDocument(Route primary_route, string file_path, out RecognitionFormMatch[] recognition_form_matches, GalmeVik.Common.AppContext context)
        {
            FormsRecognitionOptions recognition_options = CreateRouteFormsRecognitionOptions(context.Settings.UserSettings, primary_route);
            // With no usable recognition routes, it logs a severe error and returns false with an
            // empty match array instead of scanning.
            if (ArrayUtil.Length(recognition_options.RecognitionFormTypes) > 0)
            {
                return RecogniseFormsInDocument(recognition_options, file_path, out recognition_form_matches, context);
            } else
            {
                MireTo.DebugMessage("Route using Forms Recognition failed. " + primary_route.Name + " no longer has any selected recognition routes.", MessageSeverity.ErrorSevere);
            }
            recognition_form_matches = new RecognitionFormMatch[0];
            return false;
        }

        // Recognise forms in an image file. File could be a multi-page document
        private static bool RecogniseFormsInDocument(FormsRecognitionOptions recognition_options, string file_path, out RecognitionFormMatch[] recognition_form_matches, GalmeVik.Common.AppContext context)
        {
            // Assigned first so that the exception path still returns an empty array.
            recognition_form_matches = new RecognitionFormMatch[0];
            try
            {
                // A single PointRecognition serves every page and form comparison and is disposed
                // when the scan ends, including on an early return.
                using (PointRecognition point_recognition = new PointRecognition(context))
                {
                    List<RecognitionFormMatch> matching_recognition_forms = new List<RecognitionFormMatch>();
                    int page_count = ImageUtil.GetPageCount(file_path, false);
                    int document_page_count = page_count;
                    // Every page, 1-based, is tried as the start of a form, including pages inside
                    // a form already matched at an earlier start page; for example, in a 3-page
                    // document, a 2-page form matched at page 1 does not stop page 2 from being
                    // tried.
                    for (int recognition_start_page = 1; recognition_start_page <= page_count; recognition_start_page++)
                    {
                        bool form_recognised = false;
                        // Form types are tried in list order, and the first match ends the loop,
                        // so each start page gets at most one match.
                        for (int form_type_index = 0; form_type_index < ArrayUtil.Length(recognition_options.RecognitionFormTypes) && !form_recognised; form_type_index++)
                        {
                            RecognitionFormType recognition_form_type = recognition_options.RecognitionFormTypes[form_type_index];
                            var recognition_kfi = context.Settings.UserSettings.Kfis[recognition_form_type.RecognitionFormKFI];
                            bool recognition_completed_sucessfully = true;
                            bool reognition_rotate_pages = false;
                            form_recognised = FormsRecognitionUtil.RecogniseForm(point_recognition, recognition_kfi.Name, recognition_kfi, out recognition_completed_sucessfully, file_path, recognition_start_page, document_page_count, false, context);
                            // The rotated attempt runs only when the unrotated one completed
                            // without error, found no match and the options enable rotation
                            // testing.
                            if (recognition_completed_sucessfully && !form_recognised && recognition_options.TestForRotatedPages)
                            {
                                form_recognised = FormsRecognitionUtil.RecogniseForm(point_recognition, recognition_form_type.RecognitionFormName, recognition_kfi, out recognition_completed_sucessfully, file_path, recognition_start_page, document_page_count, true, context);
                                // True only when the match came from the rotated pass, which tells
                                // the consumer to rotate those pages.
                                reognition_rotate_pages = form_recognised;
                            }

                            // Any comparison error aborts the scan and returns false, but the out
                            // array still holds the matches found before the error.
                            if (!recognition_completed_sucessfully)
                            {
                                recognition_form_matches = matching_recognition_forms.ToArray();
                                return false;
                            } else
                            {
                                if (form_recognised)
                                {
                                    RecognitionFormMatch recognition_form_match;
                                    recognition_form_match.MatchedFormType = recognition_form_type;
                                    recognition_form_match.RotatePagesRequired = reognition_rotate_pages;
                                    recognition_form_match.StartingPageNumber = recognition_start_page;
                                    MireTo.DebugMessage("Appending " + recognition_form_type.RecognitionFormName + " recognition form matches");
                                    matching_recognition_forms.Add(recognition_form_match);
                                }
                            }
                        }
                        // Keeps the remaining-page count aligned with the next start page; in a
                        // 5-page document, start page 1 sees 5 pages and start page 3 sees 3.
                        document_page_count--;
                    }
                    recognition_form_matches = matching_recognition_forms.ToArray();
                }
                // True means the scan finished without error, even when no form matched.
                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
        }

        private static bool IsPointEnabledForRecognition(KfiPoint point)
        {
            // A point counts only when it is both enabled and marked for recognition.
            return (point.PointEnabled && point.UseForRecognition);
        }

        // Get points that can be used for identification
        private static List<KfiPoint> GetEnabledRecognitionPoints(KfiTemplatePage template_page)
        {
            return template_page.RegistrationPoints.Where(IsPointEnabledForRecognition).ToList();
        }

        // Template page is recognisable if it has enabled recognition points
        private static bool TemplatePageIsRecognisable(KfiTemplatePage template_page)
        {
            return GetEnabledRecognitionPoints(template_page).Any();
        }

        private static IEnumerable<int> GetRecognisableTemplatePageIndexes(IEnumerable<KfiTemplatePage> template_pages)
        {
            // Returns the zero-based positions of template pages that have at least one usable
            // point; for pages [none, some, none, some] it yields [1,3]. ToList evaluates the
            // sequence at once.
            return Enumerable.Range(0, template_pages.Count()).Where(page => TemplatePageIsRecognisable(template_pages.ElementAt(page))).ToList();
        }
    }
}
