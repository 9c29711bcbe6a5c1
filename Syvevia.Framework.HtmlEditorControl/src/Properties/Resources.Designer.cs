//------------------------------------------------------------------------------
// Strongly typed access to Resources.resx. The glyphs are blank placeholders: every
// name reads the one blank picture of its size.
//------------------------------------------------------------------------------

namespace Syvevia.Framework.HtmlEditorControl.Properties {
    using System;
    using System.Drawing;
    using System.Resources;

    internal class Resources {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager {
            get {
                if (ReferenceEquals(resourceMan, null)) {
                    resourceMan = new ResourceManager("Syvevia.Framework.HtmlEditorControl.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        private static Bitmap GetBitmap(string name) {
            return (Bitmap)ResourceManager.GetObject(name);
        }

        internal static Bitmap cells_column_list_16x16 { get { return GetBitmap("blank_16x16"); } }
        internal static Bitmap cells_column_list_32x32 { get { return GetBitmap("blank_32x32"); } }
        internal static Bitmap cells_list_16x16 { get { return GetBitmap("blank_16x16"); } }
        internal static Bitmap cells_list_32x32 { get { return GetBitmap("blank_32x32"); } }
        internal static Bitmap cells_row_list_16x16 { get { return GetBitmap("blank_16x16"); } }
        internal static Bitmap cells_row_list_32x32 { get { return GetBitmap("blank_32x32"); } }
        internal static Bitmap character_bold_small_16x16 { get { return GetBitmap("blank_16x16"); } }
        internal static Bitmap character_bold_small_32x32 { get { return GetBitmap("blank_32x32"); } }
        internal static Bitmap character_font_color_16x16 { get { return GetBitmap("blank_16x16"); } }
        internal static Bitmap character_font_highlight_color_16x16 { get { return GetBitmap("blank_16x16"); } }
        internal static Bitmap character_italic_small_16x16 { get { return GetBitmap("blank_16x16"); } }
        internal static Bitmap character_italic_small_32x32 { get { return GetBitmap("blank_32x32"); } }
        internal static Bitmap character_strikethrough_small_16x16 { get { return GetBitmap("blank_16x16"); } }
        internal static Bitmap character_strikethrough_small_32x32 { get { return GetBitmap("blank_32x32"); } }
        internal static Bitmap character_subscript_small_16x16 { get { return GetBitmap("blank_16x16"); } }
        internal static Bitmap character_subscript_small_32x32 { get { return GetBitmap("blank_32x32"); } }
        internal static Bitmap character_superscript_small_16x16 { get { return GetBitmap("blank_16x16"); } }
        internal static Bitmap character_superscript_small_32x32 { get { return GetBitmap("blank_32x32"); } }
        internal static Bitmap character_underline_small_16x16 { get { return GetBitmap("blank_16x16"); } }
        internal static Bitmap character_underline_small_32x32 { get { return GetBitmap("blank_32x32"); } }
        internal static Bitmap clipboard_copy_16x16 { get { return GetBitmap("blank_16x16"); } }
        internal static Bitmap clipboard_copy_32x32 { get { return GetBitmap("blank_32x32"); } }
        internal static Bitmap clipboard_cut_16x16 { get { return GetBitmap("blank_16x16"); } }
        internal static Bitmap clipboard_cut_32x32 { get { return GetBitmap("blank_32x32"); } }
        internal static Bitmap clipboard_edit_16x16 { get { return GetBitmap("blank_16x16"); } }
        internal static Bitmap clipboard_edit_32x32 { get { return GetBitmap("blank_32x32"); } }
        internal static Bitmap clipboard_import_16x16 { get { return GetBitmap("blank_16x16"); } }
        internal static Bitmap clipboard_import_32x32 { get { return GetBitmap("blank_32x32"); } }
        internal static Bitmap clipboard_paste_16x16 { get { return GetBitmap("blank_16x16"); } }
        internal static Bitmap clipboard_paste_32x32 { get { return GetBitmap("blank_32x32"); } }
        internal static Bitmap clipboard_txt_16x16 { get { return GetBitmap("blank_16x16"); } }
        internal static Bitmap clipboard_txt_32x32 { get { return GetBitmap("blank_32x32"); } }
        internal static Bitmap delete_16x16 { get { return GetBitmap("blank_16x16"); } }
        internal static Bitmap delete_32x32 { get { return GetBitmap("blank_32x32"); } }
        internal static Bitmap document_new_16x16 { get { return GetBitmap("blank_16x16"); } }
        internal static Bitmap document_new_32x32 { get { return GetBitmap("blank_32x32"); } }
        internal static Bitmap document_text_design_16x16 { get { return GetBitmap("blank_16x16"); } }
        internal static Bitmap document_text_design_32x32 { get { return GetBitmap("blank_32x32"); } }
        internal static Bitmap export_html_16x16 { get { return GetBitmap("blank_16x16"); } }
        internal static Bitmap export_html_32x32 { get { return GetBitmap("blank_32x32"); } }
        internal static Bitmap find_16x16 { get { return GetBitmap("blank_16x16"); } }
        internal static Bitmap find_32x32 { get { return GetBitmap("blank_32x32"); } }
        internal static Bitmap font_16x16 { get { return GetBitmap("blank_16x16"); } }
        internal static Bitmap font_32x32 { get { return GetBitmap("blank_32x32"); } }
        internal static Bitmap font_erase_16x16 { get { return GetBitmap("blank_16x16"); } }
        internal static Bitmap font_erase_32x32 { get { return GetBitmap("blank_32x32"); } }
        internal static Bitmap font_grow_16x16 { get { return GetBitmap("blank_16x16"); } }
        internal static Bitmap font_grow_32x32 { get { return GetBitmap("blank_32x32"); } }
        internal static Bitmap font_shrink_16x16 { get { return GetBitmap("blank_16x16"); } }
        internal static Bitmap font_shrink_32x32 { get { return GetBitmap("blank_32x32"); } }
        internal static Bitmap hyperlink_delete_16x16 { get { return GetBitmap("blank_16x16"); } }
        internal static Bitmap hyperlink_delete_32x32 { get { return GetBitmap("blank_32x32"); } }
        internal static Bitmap hyperlink_info_16x16 { get { return GetBitmap("blank_16x16"); } }
        internal static Bitmap hyperlink_info_32x32 { get { return GetBitmap("blank_32x32"); } }
        internal static Bitmap hyperlink_new_16x16 { get { return GetBitmap("blank_16x16"); } }
        internal static Bitmap hyperlink_new_32x32 { get { return GetBitmap("blank_32x32"); } }
        internal static Bitmap import_html_16x16 { get { return GetBitmap("blank_16x16"); } }
        internal static Bitmap import_html_32x32 { get { return GetBitmap("blank_32x32"); } }
        internal static Bitmap list_bullets_16x16 { get { return GetBitmap("blank_16x16"); } }
        internal static Bitmap list_bullets_32x32 { get { return GetBitmap("blank_32x32"); } }
        internal static Bitmap list_numbers_16x16 { get { return GetBitmap("blank_16x16"); } }
        internal static Bitmap list_numbers_32x32 { get { return GetBitmap("blank_32x32"); } }
        internal static Bitmap paragraph_align_center_16x16 { get { return GetBitmap("blank_16x16"); } }
        internal static Bitmap paragraph_align_center_32x32 { get { return GetBitmap("blank_32x32"); } }
        internal static Bitmap paragraph_align_justified_16x16 { get { return GetBitmap("blank_16x16"); } }
        internal static Bitmap paragraph_align_justified_32x32 { get { return GetBitmap("blank_32x32"); } }
        internal static Bitmap paragraph_align_left_16x16 { get { return GetBitmap("blank_16x16"); } }
        internal static Bitmap paragraph_align_left_32x32 { get { return GetBitmap("blank_32x32"); } }
        internal static Bitmap paragraph_align_right_16x16 { get { return GetBitmap("blank_16x16"); } }
        internal static Bitmap paragraph_align_right_32x32 { get { return GetBitmap("blank_32x32"); } }
        internal static Bitmap paragraph_indent_left_16x16 { get { return GetBitmap("blank_16x16"); } }
        internal static Bitmap paragraph_indent_left_32x32 { get { return GetBitmap("blank_32x32"); } }
        internal static Bitmap paragraph_undent_left_16x16 { get { return GetBitmap("blank_16x16"); } }
        internal static Bitmap paragraph_undent_left_32x32 { get { return GetBitmap("blank_32x32"); } }
        internal static Bitmap picture_info_16x16 { get { return GetBitmap("blank_16x16"); } }
        internal static Bitmap picture_info_32x32 { get { return GetBitmap("blank_32x32"); } }
        internal static Bitmap picture_internet_16x16 { get { return GetBitmap("blank_16x16"); } }
        internal static Bitmap picture_internet_32x32 { get { return GetBitmap("blank_32x32"); } }
        internal static Bitmap printer_16x16 { get { return GetBitmap("blank_16x16"); } }
        internal static Bitmap printer_32x32 { get { return GetBitmap("blank_32x32"); } }
        internal static Bitmap redo_16x16 { get { return GetBitmap("blank_16x16"); } }
        internal static Bitmap redo_32x32 { get { return GetBitmap("blank_32x32"); } }
        internal static Bitmap source_code_htm_16x16 { get { return GetBitmap("blank_16x16"); } }
        internal static Bitmap source_code_htm_32x32 { get { return GetBitmap("blank_32x32"); } }
        internal static Bitmap spell_check_16x16 { get { return GetBitmap("blank_16x16"); } }
        internal static Bitmap spell_check_32x32 { get { return GetBitmap("blank_32x32"); } }
        internal static Bitmap storage_network_find_16x16 { get { return GetBitmap("blank_16x16"); } }
        internal static Bitmap storage_network_find_32x32 { get { return GetBitmap("blank_32x32"); } }
        internal static Bitmap styles_16x16 { get { return GetBitmap("blank_16x16"); } }
        internal static Bitmap styles_32x32 { get { return GetBitmap("blank_32x32"); } }
        internal static Bitmap table_add_16x16 { get { return GetBitmap("blank_16x16"); } }
        internal static Bitmap table_add_32x32 { get { return GetBitmap("blank_32x32"); } }
        internal static Bitmap table_column_delete2_16x16 { get { return GetBitmap("blank_16x16"); } }
        internal static Bitmap table_column_delete2_32x32 { get { return GetBitmap("blank_32x32"); } }
        internal static Bitmap table_column_left_16x16 { get { return GetBitmap("blank_16x16"); } }
        internal static Bitmap table_column_left_32x32 { get { return GetBitmap("blank_32x32"); } }
        internal static Bitmap table_column_right_16x16 { get { return GetBitmap("blank_16x16"); } }
        internal static Bitmap table_column_right_32x32 { get { return GetBitmap("blank_32x32"); } }
        internal static Bitmap table_delete2_16x16 { get { return GetBitmap("blank_16x16"); } }
        internal static Bitmap table_delete2_32x32 { get { return GetBitmap("blank_32x32"); } }
        internal static Bitmap table_gear_16x16 { get { return GetBitmap("blank_16x16"); } }
        internal static Bitmap table_gear_32x32 { get { return GetBitmap("blank_32x32"); } }
        internal static Bitmap table_new_16x16 { get { return GetBitmap("blank_16x16"); } }
        internal static Bitmap table_new_32x32 { get { return GetBitmap("blank_32x32"); } }
        internal static Bitmap table_row_delete2_16x16 { get { return GetBitmap("blank_16x16"); } }
        internal static Bitmap table_row_delete2_32x32 { get { return GetBitmap("blank_32x32"); } }
        internal static Bitmap table_row_down_16x16 { get { return GetBitmap("blank_16x16"); } }
        internal static Bitmap table_row_down_32x32 { get { return GetBitmap("blank_32x32"); } }
        internal static Bitmap table_row_up_16x16 { get { return GetBitmap("blank_16x16"); } }
        internal static Bitmap table_row_up_32x32 { get { return GetBitmap("blank_32x32"); } }
        internal static Bitmap undo_16x16 { get { return GetBitmap("blank_16x16"); } }
        internal static Bitmap undo_32x32 { get { return GetBitmap("blank_32x32"); } }
        internal static Bitmap view_table_gridlines_16x16 { get { return GetBitmap("blank_16x16"); } }
        internal static Bitmap view_table_gridlines_32x32 { get { return GetBitmap("blank_32x32"); } }
        internal static Bitmap view_web_layout_16x16 { get { return GetBitmap("blank_16x16"); } }
        internal static Bitmap view_web_layout_32x32 { get { return GetBitmap("blank_32x32"); } }

        internal static string OpenTitle { get { return ResourceManager.GetString("OpenTitle"); } }
        internal static string OpenFilter { get { return ResourceManager.GetString("OpenFilter"); } }
        internal static string SaveTitle { get { return ResourceManager.GetString("SaveTitle"); } }
        internal static string SaveFilter { get { return ResourceManager.GetString("SaveFilter"); } }
    }
}
