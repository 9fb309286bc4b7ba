// Stand-in for the native TNM8 staging library, which can't be had here. It exports the functions
// that TNM8_Staging.TNM8_Interop declares and answers them from the small schema set in tnm8.dat,
// read from the folder this library was loaded from. Built by TNM8_Staging on Linux as libtnm8.so.
#include <dlfcn.h>
#include <cstring>
#include <fstream>
#include <mutex>
#include <sstream>
#include <string>
#include <vector>

namespace {

// The values of TNM8_Staging.ErrorCode.
enum { OK = 0, INVALID_ALGORITHM = 4, INVALID_INDEX = 5, INVALID_SITE = 7, INVALID_HIST = 8,
       INVALID_BEHAVIOR = 9, INVALID_SEX = 10, INVALID_AGE = 11, INVALID_SCHEMA_DISCRIMINATOR1 = 12,
       INVALID_SCHEMA_DISCRIMINATOR2 = 13, INVALID_SCHEMA_INDEX = 14, INVALID_TABLE_INDEX = 15,
       SCHEMA_NOT_APPLICABLE = 16, BEHAVIOR_REQUIRED = 18, SEX_REQUIRED = 19,
       SCHEMA_DISCRIMINATOR1_REQUIRED = 20, SCHEMA_DISCRIMINATOR2_REQUIRED = 21 };

const char *const Empty = "";

struct Column { std::string title; int item = -1; bool description = false; };

struct Table {
    std::string id, title, defaultValue;
    int item = -1, primaryColumn = 0;
    bool ssdi = false;
    std::vector<std::string> notes;
    std::vector<Column> columns;
    std::vector<std::vector<std::string>> rows;
};

// One selection rule: each list holds code ranges such as "C500-C509"; an empty list takes any value.
// The lists of behavior, sex and the discriminators are kept in that order in fields[].
struct Rule { std::vector<std::string> sites, hists, fields[4]; };

struct Schema {
    std::string id, title, chapter;
    std::vector<int> ssdis, required;
    std::vector<Rule> rules;
    std::vector<Table> tables;
};

std::vector<Schema> tnm, eod;
std::once_flag loaded;

std::vector<std::string> Split(const std::string &text, char separator)
{
    std::vector<std::string> parts;
    std::stringstream stream(text);
    std::string part;
    while (std::getline(stream, part, separator)) parts.push_back(part);
    if (!text.empty() && text.back() == separator) parts.push_back("");
    return parts;
}

std::vector<std::string> List(const std::string &text)
{
    std::vector<std::string> list;
    for (const std::string &part : Split(text, ',')) if (!part.empty()) list.push_back(part);
    return list;
}

std::vector<int> Items(const std::string &text)
{
    std::vector<int> items;
    for (const std::string &part : List(text)) items.push_back(std::stoi(part));
    return items;
}

// Reads tnm8.dat. Each line is a record of '|'-separated fields that adds to the last schema or
// table above it; the file's own header tells the records.
void Load()
{
    Dl_info info;
    dladdr(reinterpret_cast<void *>(&Load), &info);
    std::string path = info.dli_fname;
    path = path.substr(0, path.find_last_of('/') + 1) + "tnm8.dat";

    std::ifstream file(path);
    std::string line;
    Schema *schema = nullptr;
    while (std::getline(file, line)) {
        if (!line.empty() && line.back() == '\r') line.pop_back();
        if (line.empty() || line[0] == '#') continue;
        std::vector<std::string> f = Split(line, '|');
        f.resize(8);
        const std::string &kind = f[0];
        if (kind == "schema") {
            std::vector<Schema> &list = f[1] == "tnm" ? tnm : eod;
            list.emplace_back();
            schema = &list.back();
            schema->id = f[2]; schema->title = f[3]; schema->chapter = f[4];
        } else if (kind == "select") {
            Rule rule;
            rule.sites = List(f[1]); rule.hists = List(f[2]);
            for (int i = 0; i < 4; i++) rule.fields[i] = List(f[3 + i]);
            schema->rules.push_back(rule);
        } else if (kind == "ssdi") {
            schema->ssdis = Items(f[1]);
        } else if (kind == "required") {
            schema->required = Items(f[1]);
        } else if (kind == "table") {
            schema->tables.emplace_back();
            Table &table = schema->tables.back();
            table.id = f[1]; table.item = std::stoi(f[2]); table.primaryColumn = std::stoi(f[3]);
            table.defaultValue = f[4]; table.ssdi = f[5] == "1"; table.title = f[6];
        } else if (kind == "note") {
            schema->tables.back().notes.push_back(line.substr(5));
        } else if (kind == "column") {
            Column column;
            column.title = f[1]; column.item = std::stoi(f[2]); column.description = f[3] == "1";
            schema->tables.back().columns.push_back(column);
        } else if (kind == "row") {
            Table &table = schema->tables.back();
            std::vector<std::string> cells = Split(line.substr(4), '|');
            cells.resize(table.columns.size());
            table.rows.push_back(cells);
        }
    }
}

std::vector<Schema> *Schemas(const char *algorithm)
{
    std::call_once(loaded, Load);
    if (algorithm && std::strcmp(algorithm, "tnm") == 0) return &tnm;
    if (algorithm && std::strcmp(algorithm, "eod") == 0) return &eod;
    return nullptr;
}

Schema *FindSchema(const char *algorithm, int schemaIndex, int &errorCode)
{
    std::vector<Schema> *list = Schemas(algorithm);
    if (!list) { errorCode = INVALID_ALGORITHM; return nullptr; }
    if (schemaIndex < 0 || schemaIndex >= (int)list->size()) { errorCode = INVALID_SCHEMA_INDEX; return nullptr; }
    errorCode = OK;
    return &(*list)[schemaIndex];
}

Table *FindTable(const char *algorithm, int schemaIndex, int tableIndex, int &errorCode)
{
    Schema *schema = FindSchema(algorithm, schemaIndex, errorCode);
    if (!schema) return nullptr;
    if (tableIndex < 0 || tableIndex >= (int)schema->tables.size()) { errorCode = INVALID_TABLE_INDEX; return nullptr; }
    return &schema->tables[tableIndex];
}

template <typename T> bool InRange(const std::vector<T> &list, int index, int &errorCode)
{
    if (index >= 0 && index < (int)list.size()) return true;
    errorCode = INVALID_INDEX;
    return false;
}

// A cell "low-high" whose ends have the same length is a range of codes.
bool SplitRange(const std::string &cell, std::string &low, std::string &high)
{
    size_t dash = cell.find('-');
    if (dash == std::string::npos || dash == 0 || cell.size() - dash - 1 != dash) return false;
    low = cell.substr(0, dash);
    high = cell.substr(dash + 1);
    return low.find(' ') == std::string::npos && high.find(' ') == std::string::npos;
}

bool Matches(const std::string &cell, const std::string &code)
{
    std::string low, high;
    if (SplitRange(cell, low, high)) return code.size() == low.size() && low <= code && code <= high;
    return cell == code;
}

bool Accepts(const std::vector<std::string> &list, const std::string &code)
{
    if (list.empty()) return true;
    for (const std::string &cell : list) if (Matches(cell, code)) return true;
    return false;
}

bool Digits(const std::string &text, size_t length)
{
    if (text.size() != length) return false;
    for (char c : text) if (c < '0' || c > '9') return false;
    return true;
}

bool Has(const Schema &schema, int item)
{
    for (const Table &table : schema.tables) if (table.item == item) return true;
    return false;
}

const char *Str(const std::string *text) { return text ? text->c_str() : Empty; }

} // namespace

extern "C" {

const char *TNM_GetVersion() { return "TNM8 stand-in 1.0"; }

const char *TNM_CalculateSchemaID(const char *algorithm, const char *site, const char *hist,
    const char *behavior, const char *sex, const char *age, const char *discriminator1,
    const char *discriminator2, int *errorCode)
{
    std::vector<Schema> *list = Schemas(algorithm);
    if (!list) { *errorCode = INVALID_ALGORITHM; return Empty; }

    std::string siteCode = site ? site : "", histCode = hist ? hist : "", ageCode = age ? age : "";
    const char *given[4] = { behavior, sex, discriminator1, discriminator2 };
    std::string values[4];
    for (int i = 0; i < 4; i++) values[i] = given[i] ? given[i] : "";

    if (siteCode.size() != 4 || siteCode[0] != 'C' || !Digits(siteCode.substr(1), 3)) { *errorCode = INVALID_SITE; return Empty; }
    if (!Digits(histCode, 4)) { *errorCode = INVALID_HIST; return Empty; }
    if (!values[0].empty() && !Accepts({ "0-3" }, values[0])) { *errorCode = INVALID_BEHAVIOR; return Empty; }
    if (!values[1].empty() && !Accepts({ "1-6", "9" }, values[1])) { *errorCode = INVALID_SEX; return Empty; }
    if (!ageCode.empty() && !Accepts({ "000-120", "999" }, ageCode)) { *errorCode = INVALID_AGE; return Empty; }

    struct Candidate { const Schema *schema; const Rule *rule; };
    std::vector<Candidate> candidates;
    for (const Schema &schema : *list)
        for (const Rule &rule : schema.rules)
            if (Accepts(rule.sites, siteCode) && Accepts(rule.hists, histCode)) candidates.push_back({ &schema, &rule });
    if (candidates.empty()) { *errorCode = SCHEMA_NOT_APPLICABLE; return Empty; }

    // Behavior, sex and the two discriminators narrow the candidates in turn. A value left empty
    // is required where the candidates' rules for it differ; a value given must suit one of them.
    const int required[4] = { BEHAVIOR_REQUIRED, SEX_REQUIRED, SCHEMA_DISCRIMINATOR1_REQUIRED, SCHEMA_DISCRIMINATOR2_REQUIRED };
    const int invalid[4] = { INVALID_BEHAVIOR, INVALID_SEX, INVALID_SCHEMA_DISCRIMINATOR1, INVALID_SCHEMA_DISCRIMINATOR2 };
    for (int i = 0; i < 4; i++) {
        std::vector<Candidate> kept;
        bool differ = false;
        for (const Candidate &candidate : candidates) {
            if (candidate.rule->fields[i] != candidates[0].rule->fields[i]) differ = true;
            if (values[i].empty() || Accepts(candidate.rule->fields[i], values[i])) kept.push_back(candidate);
        }
        if ((values[i].empty() && differ) || kept.empty()) {
            *errorCode = values[i].empty() ? required[i] : invalid[i];
            // The harness opens the discriminator tables of the schema returned with this error.
            if (i >= 2)
                for (const Candidate &candidate : candidates)
                    if (Has(*candidate.schema, 3924 + i)) return candidate.schema->id.c_str();
            return Empty;
        }
        candidates = kept;
    }
    *errorCode = OK;
    return candidates[0].schema->id.c_str();
}

int TNM_NumSchemas(const char *algorithm)
{
    std::vector<Schema> *list = Schemas(algorithm);
    return list ? (int)list->size() : 0;
}

const char *TNM_GetSchemaID(const char *algorithm, int schemaIndex, int *errorCode)
{
    Schema *schema = FindSchema(algorithm, schemaIndex, *errorCode);
    return Str(schema ? &schema->id : nullptr);
}

const char *TNM_GetSchemaTitle(const char *algorithm, int schemaIndex, int *errorCode)
{
    Schema *schema = FindSchema(algorithm, schemaIndex, *errorCode);
    return Str(schema ? &schema->title : nullptr);
}

const char *TNM_GetSchemaChapterNumber(const char *algorithm, int schemaIndex, int *errorCode)
{
    Schema *schema = FindSchema(algorithm, schemaIndex, *errorCode);
    return Str(schema ? &schema->chapter : nullptr);
}

int TNM_GetNumSSDIs(const char *algorithm, int schemaIndex, int *errorCode)
{
    Schema *schema = FindSchema(algorithm, schemaIndex, *errorCode);
    return schema ? (int)schema->ssdis.size() : 0;
}

int TNM_GetSSDI(const char *algorithm, int schemaIndex, int ssdiIndex, int *errorCode)
{
    Schema *schema = FindSchema(algorithm, schemaIndex, *errorCode);
    return schema && InRange(schema->ssdis, ssdiIndex, *errorCode) ? schema->ssdis[ssdiIndex] : -1;
}

int TNM_GetNumRequiredDataItemsForTNMStaging(const char *algorithm, int schemaIndex, int *errorCode)
{
    Schema *schema = FindSchema(algorithm, schemaIndex, *errorCode);
    return schema ? (int)schema->required.size() : 0;
}

int TNM_GetRequiredDataItemForTNMStaging(const char *algorithm, int schemaIndex, int itemIndex, int *errorCode)
{
    Schema *schema = FindSchema(algorithm, schemaIndex, *errorCode);
    return schema && InRange(schema->required, itemIndex, *errorCode) ? schema->required[itemIndex] : -1;
}

int TNM_GetNumSchemaTables(const char *algorithm, int schemaIndex, int *errorCode)
{
    Schema *schema = FindSchema(algorithm, schemaIndex, *errorCode);
    return schema ? (int)schema->tables.size() : 0;
}

const char *TNM_GetTableID(const char *algorithm, int schemaIndex, int tableIndex, int *errorCode)
{
    Table *table = FindTable(algorithm, schemaIndex, tableIndex, *errorCode);
    return Str(table ? &table->id : nullptr);
}

const char *TNM_GetTableTitle(const char *algorithm, int schemaIndex, int tableIndex, int *errorCode)
{
    Table *table = FindTable(algorithm, schemaIndex, tableIndex, *errorCode);
    return Str(table ? &table->title : nullptr);
}

int TNM_GetTableDataItem(const char *algorithm, int schemaIndex, int tableIndex, int *errorCode)
{
    Table *table = FindTable(algorithm, schemaIndex, tableIndex, *errorCode);
    return table ? table->item : -1;
}

int TNM_GetTablePrimaryColumn(const char *algorithm, int schemaIndex, int tableIndex, int *errorCode)
{
    Table *table = FindTable(algorithm, schemaIndex, tableIndex, *errorCode);
    return table ? table->primaryColumn : 0;
}

const char *TNM_GetTableDefaultValue(const char *algorithm, int schemaIndex, int tableIndex, int *errorCode)
{
    Table *table = FindTable(algorithm, schemaIndex, tableIndex, *errorCode);
    return Str(table ? &table->defaultValue : nullptr);
}

int TNM_TableIsSSDI(const char *algorithm, int schemaIndex, int tableIndex, int *errorCode)
{
    Table *table = FindTable(algorithm, schemaIndex, tableIndex, *errorCode);
    return table && table->ssdi;
}

int TNM_TableHasRanges(const char *algorithm, int schemaIndex, int tableIndex, int *errorCode)
{
    Table *table = FindTable(algorithm, schemaIndex, tableIndex, *errorCode);
    std::string low, high;
    if (table)
        for (const std::vector<std::string> &row : table->rows)
            if (SplitRange(row[table->primaryColumn], low, high)) return 1;
    return 0;
}

int TNM_NumTableNotes(const char *algorithm, int schemaIndex, int tableIndex, int *errorCode)
{
    Table *table = FindTable(algorithm, schemaIndex, tableIndex, *errorCode);
    return table ? (int)table->notes.size() : 0;
}

const char *TNM_GetTableNote(const char *algorithm, int schemaIndex, int tableIndex, int noteIndex, int *errorCode)
{
    Table *table = FindTable(algorithm, schemaIndex, tableIndex, *errorCode);
    return Str(table && InRange(table->notes, noteIndex, *errorCode) ? &table->notes[noteIndex] : nullptr);
}

int TNM_NumTableRows(const char *algorithm, int schemaIndex, int tableIndex, int *errorCode)
{
    Table *table = FindTable(algorithm, schemaIndex, tableIndex, *errorCode);
    return table ? (int)table->rows.size() : 0;
}

int TNM_NumTableColumns(const char *algorithm, int schemaIndex, int tableIndex, int *errorCode)
{
    Table *table = FindTable(algorithm, schemaIndex, tableIndex, *errorCode);
    return table ? (int)table->columns.size() : 0;
}

const char *TNM_GetTableColumnTitle(const char *algorithm, int schemaIndex, int tableIndex, int columnIndex, int *errorCode)
{
    Table *table = FindTable(algorithm, schemaIndex, tableIndex, *errorCode);
    return Str(table && InRange(table->columns, columnIndex, *errorCode) ? &table->columns[columnIndex].title : nullptr);
}

int TNM_IsTableColumnDescription(const char *algorithm, int schemaIndex, int tableIndex, int columnIndex, int *errorCode)
{
    Table *table = FindTable(algorithm, schemaIndex, tableIndex, *errorCode);
    return table && InRange(table->columns, columnIndex, *errorCode) && table->columns[columnIndex].description;
}

int TNM_GetTableColumnDataItem(const char *algorithm, int schemaIndex, int tableIndex, int columnIndex, int *errorCode)
{
    Table *table = FindTable(algorithm, schemaIndex, tableIndex, *errorCode);
    return table && InRange(table->columns, columnIndex, *errorCode) ? table->columns[columnIndex].item : -1;
}

const char *TNM_GetTableCode(const char *algorithm, int schemaIndex, int tableIndex, int rowIndex, int columnIndex, int *errorCode)
{
    Table *table = FindTable(algorithm, schemaIndex, tableIndex, *errorCode);
    if (!table || !InRange(table->rows, rowIndex, *errorCode) || !InRange(table->columns, columnIndex, *errorCode)) return Empty;
    return table->rows[rowIndex][columnIndex].c_str();
}

int TNM_IsCellValueRange(const char *algorithm, int schemaIndex, int tableIndex, int rowIndex, int maxBufferLength,
    int *rangeType, char *lowValue, char *highValue, int *errorCode)
{
    Table *table = FindTable(algorithm, schemaIndex, tableIndex, *errorCode);
    std::string low, high;
    bool range = table && InRange(table->rows, rowIndex, *errorCode) && SplitRange(table->rows[rowIndex][table->primaryColumn], low, high);
    *rangeType = range ? 1 : 0;
    if (maxBufferLength > 0) {
        std::strncpy(lowValue, low.c_str(), maxBufferLength - 1);
        lowValue[maxBufferLength - 1] = 0;
        std::strncpy(highValue, high.c_str(), maxBufferLength - 1);
        highValue[maxBufferLength - 1] = 0;
    }
    return range;
}

int TNM_IsCellValueValid(const char *algorithm, int schemaIndex, int tableIndex, const char *code, int *errorCode)
{
    Table *table = FindTable(algorithm, schemaIndex, tableIndex, *errorCode);
    if (!table || !code) return 0;
    for (const std::vector<std::string> &row : table->rows)
        if (Matches(row[table->primaryColumn], code)) return 1;
    return 0;
}

}
