/* Mends a fault of libgdiplus 6.1 (Debian 12's only version), loaded with LD_PRELOAD (README.md):
 * each PrivateFontCollection gets a pango font map, pango lists that map's fonts once, when the
 * map is given its FcConfig (none yet), and libgdiplus never tells the map that a font file was
 * added, so every Font from the collection throws "FontFamily could not be found" when measured.
 * Later libgdiplus versions notify the map; this does the same from outside: it remembers which
 * map has which FcConfig and, after a font file is added to a config, tells its map. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdlib.h>
#include <pango/pangofc-fontmap.h>

struct map_of_config {
    FcConfig *config;
    PangoFcFontMap *map;
    struct map_of_config *next;
};

static struct map_of_config *maps;

void pango_fc_font_map_set_config(PangoFcFontMap *map, FcConfig *config)
{
    void (*real)(PangoFcFontMap *, FcConfig *) = dlsym(RTLD_NEXT, "pango_fc_font_map_set_config");
    struct map_of_config *entry = malloc(sizeof *entry);

    real(map, config);
    entry->config = config;
    entry->map = map;
    entry->next = maps;
    maps = entry;
}

FcBool FcConfigAppFontAddFile(FcConfig *config, const FcChar8 *file)
{
    FcBool (*real)(FcConfig *, const FcChar8 *) = dlsym(RTLD_NEXT, "FcConfigAppFontAddFile");
    FcBool added = real(config, file);
    struct map_of_config *entry;

    for (entry = maps; entry; entry = entry->next) {
        if (entry->config == config) {
            pango_fc_font_map_config_changed(entry->map);
            break;
        }
    }
    return added;
}
