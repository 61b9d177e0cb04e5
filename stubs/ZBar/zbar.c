/* Stand-in for the app's native decoder library "zbar" (the ZBar and Data Matrix decoders that BarcodeActivity calls
   through P/Invoke), which is the device's: it decodes no image. The host says what the next frame scanned holds
   (zbar_host_answer, through ZBar.Decoder); a scan takes that answer, and Data Matrix scans find nothing. */
#include <pthread.h>
#include <stdlib.h>
#include <string.h>

typedef struct symbol {
	char *data;
	unsigned length;
	int x[2], y[2];
	struct symbol *next;
} symbol;

typedef struct {
	symbol *symbols;
} image;

static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;
static symbol *answer;

/* Host side: the next frame scanned holds this symbol, located by the corners (x0, y0) and (x1, y1). */
void zbar_host_answer(const char *data, int x0, int y0, int x1, int y1)
{
	symbol *s = calloc(1, sizeof(symbol)), **end;
	s->length = strlen(data);
	s->data = strdup(data);
	s->x[0] = x0; s->y[0] = y0; s->x[1] = x1; s->y[1] = y1;
	pthread_mutex_lock(&lock);
	for (end = &answer; *end; end = &(*end)->next)
		;
	*end = s;
	pthread_mutex_unlock(&lock);
}

void *zbar_image_scanner_create(void) { return calloc(1, 1); }
void zbar_image_scanner_destroy(void *scanner) { free(scanner); }
int zbar_image_scanner_set_config(void *scanner, int symbology, int config, int value) { return 0; }

void *zbar_image_create(void) { return calloc(1, sizeof(image)); }
void zbar_image_set_format(image *img, unsigned format) { }
void zbar_image_set_size(image *img, unsigned width, unsigned height) { }
void zbar_image_set_data(image *img, const void *data, unsigned length, void *cleanup) { }

void zbar_image_destroy(image *img)
{
	while (img->symbols) {
		symbol *next = img->symbols->next;
		free(img->symbols->data);
		free(img->symbols);
		img->symbols = next;
	}
	free(img);
}

/* The frame holds what the host answered for it: the number of symbols found. */
int zbar_scan_image(void *scanner, image *img)
{
	int n = 0;
	symbol *s;
	pthread_mutex_lock(&lock);
	img->symbols = answer;
	answer = NULL;
	pthread_mutex_unlock(&lock);
	for (s = img->symbols; s; s = s->next)
		n++;
	return n;
}

symbol *zbar_image_first_symbol(image *img) { return img->symbols; }
symbol *zbar_symbol_next(symbol *s) { return s->next; }
const char *zbar_symbol_get_data(symbol *s) { return s->data; }
unsigned zbar_symbol_get_data_length(symbol *s) { return s->length; }
unsigned zbar_symbol_get_loc_size(symbol *s) { return 2; }
int zbar_symbol_get_loc_x(symbol *s, unsigned i) { return s->x[i]; }
int zbar_symbol_get_loc_y(symbol *s, unsigned i) { return s->y[i]; }

int dmtx_scan(const void *data, int width, int height, char *result, int size, int format) { return 0; }
